/*
 * Checks the round lifecycle on GameController: the original picture shown at the start and on
 * demand, Pause freezing the clock until a tile tap resumes play, and Restart, NextLevel and
 * ToMenu each destroying the current board. Restart builds a new board of the same level,
 * NextLevel shows the level screen again, and ToMenu returns to the menu.
 */
using UnityEngine;
using Xunit;

// Job 6: show the picture, pause and continue, restart, next level, back to the menu.
public class RoundTests : GameTest
{
    [Fact]
    public void ThePictureShowsForASecondAtTheStartOfALevel()
    {
        Menu();
        // Waiting 2.2 seconds instead of Play's 2.5 catches the picture still shown; 1.1 seconds
        // later it is hidden.
        Run("call MenuController.StartLevel 1", "call MenuController.LoadNewLevel2", "wait 2.2");
        Renderer picture = GameController.instance.GetComponentsInChildren<Tile>()[0].transform.parent.Find("origPic(Clone)").GetComponent<Renderer>();
        Assert.True(picture.enabled);
        Run("wait 1.1");
        Assert.False(picture.enabled);
        Run("call GameController.ShowOrigPic");
        Assert.True(picture.enabled);
        Run("call GameController.HideOrigPic");
        Assert.False(picture.enabled);
    }

    [Fact]
    public void PauseStopsTheClockAndATapContinues()
    {
        Menu();
        Play(1);
        Run("call GameController.Pause");
        float left = GameController.instance.shengyuTime;
        Run("wait 2");
        Assert.Equal(left, GameController.instance.shengyuTime);
        Assert.True(GameController.instance.continueBtn.gameObject.activeSelf);
        // Tapping a tile beside the gap resumes play: the move counts and the clock runs again.
        Run("tap " + Neighbour(false), "wait 0.3");
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
        Assert.Equal(1, GameController.instance.bushu);
        Assert.True(GameController.instance.shengyuTime < left);
    }

    [Fact]
    public void RestartBuildsANewBoardOfTheSameLevel()
    {
        Menu();
        Play(1);
        GameController old = GameController.instance;
        // The 31-second wait runs out level 1's 30 seconds first, so Restart is used from a lost
        // round; Unity's == reports the destroyed controller as null.
        Run("wait 31", "call GameController.Restart", "wait 0.1");
        Assert.True(old == null);
        Assert.True(GameController.instance != null);
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
        Assert.Equal(1, GameController.instance.wanfa);
        Assert.Equal(30f, GameController.instance.shengyuTime, 0);
    }

    [Fact]
    public void NextLevelAndBackToMenuReleaseTheBoard()
    {
        Menu();
        Play(1);
        Run("call GameController.NextLevel");
        Assert.True(GameController.instance == null);
        Assert.True(Obj("Canvas/huamian").activeSelf);
        Play(2);
        Assert.Equal("第2关", GameController.instance.transform.Find("Canvas/levelXianshi").GetComponent<UnityEngine.UI.Text>().text);
        Run("call GameController.ToMenu");
        Assert.True(GameController.instance == null);
        Assert.True(Obj("Canvas/MenuGame").activeSelf);
    }
}
