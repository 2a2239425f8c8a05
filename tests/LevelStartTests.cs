/*
 * Checks the path from the menu into a level. StartLevel opens the time panel for level 1 or the
 * moves panel for level 13, and LoadNewLevel2, run by Play, builds the GameController board with
 * the level's mode, limit and board size. Five stamina are charged when panduan is 1, a fresh save
 * keeps 30, and with fewer than five the refill panel opens and no board is built.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 3: starting a level.
public class LevelStartTests : GameTest
{
    [Fact]
    public void StartLevelOpensTheTimeOrTheMovesPanel()
    {
        Menu();
        Run("call MenuController.StartLevel 1");
        Assert.True(Obj("Canvas/LevelGameObj/StartLevelTime1").activeSelf);
        Assert.False(Obj("Canvas/LevelGameObj/StartLevelBushu2").activeSelf);
        Assert.Equal("第1关", Obj("Canvas/LevelGameObj/StartLevelTime1/LevelText1").GetComponent<Text>().text);
        Run("call MenuController.StartLevelFalse", "call MenuController.StartLevel 13");
        Assert.False(Obj("Canvas/LevelGameObj/StartLevelTime1").activeSelf);
        Assert.True(Obj("Canvas/LevelGameObj/StartLevelBushu2").activeSelf);
        Assert.True(Obj("Canvas/Imagezudang").activeSelf);
    }

    [Fact]
    public void StartingALevelBuildsItsBoardAndChargesFiveStaminaOutsideTheBonus()
    {
        // With panduan at 1 this start is charged: 30 stamina minus 5 leaves 25.
        PlayerPrefs.SetInt("panduan", 1);
        Menu();
        Play(13);
        GameController game = GameController.instance;
        Assert.True(game != null);
        Assert.Equal(3, GridManager.instance.numOfRows);
        Assert.Equal(2, game.wanfa);
        Assert.Equal(30, game.shengyuBushu);
        Assert.Equal("第13关", game.transform.Find("Canvas/levelXianshi").GetComponent<Text>().text);
        Assert.Equal(25, MenuGame.instence.tili);
        Assert.False(Obj("Canvas/huamian").activeSelf);
        Assert.Contains("ghoumaishangpinwb", Printed("audio"));
    }

    [Fact]
    public void LaterLevelsUseBiggerBoardsAndTheBonusKeepsStamina()
    {
        Menu();
        Play(37);
        Assert.Equal(4, GridManager.instance.numOfColumns);
        Assert.Equal(4, Board().Length);
        Assert.Equal(5, GameController.instance.wanfa);
        // Level 37 is in the fourth group of twelve and gets a 4x4 board with 50 seconds; the last
        // argument compares to zero decimal places.
        Assert.Equal(50f, GameController.instance.shengyuTime, 0);
        Assert.Equal(30, MenuGame.instence.tili);
    }

    [Fact]
    public void WithoutFiveStaminaTheRefillPanelOpensInstead()
    {
        Menu();
        MenuGame.instence.tili = 4;
        // These are Play's steps but with only 4 stamina, so GameController.instance stays null.
        Run("call MenuController.StartLevel 1", "call MenuController.LoadNewLevel2", "wait 3");
        Assert.True(GameController.instance == null);
        Assert.True(Obj("Canvas/LevelGameObj/BuChongTiLi").activeSelf);
        Assert.False(Obj("Canvas/LevelGameObj/StartLevelTime1").activeSelf);
        Assert.True(Obj("Canvas/Imagezudang").activeSelf);
    }
}
