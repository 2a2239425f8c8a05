/*
 * Checks the menu's audio switches and the back key. Beijingkai stops the background music and
 * shows guan, and Beijiungguan starts the music again. The Yinxiao pair mutes and restores effects
 * such as the panel sound. Escape first closes open panels and the blocker, quits only when none
 * is open, and does nothing during a level.
 */
using UnityEngine;
using Xunit;

// Job 11: music and sound effects off and on; the back key closes panels, or quits with none open.
public class SettingsTests : GameTest
{
    [Fact]
    public void MusicTurnsOffAndOn()
    {
        Menu();
        MenuController menu = MenuController.instance;
        Assert.True(menu.beijing.isPlaying);
        Run("call MenuController.Beijingkai");
        Assert.False(menu.beijing.isPlaying);
        Assert.True(menu.guan.activeSelf);
        Run("call MenuController.Beijiungguan");
        Assert.True(menu.beijing.isPlaying);
        Assert.False(menu.guan.activeSelf);
        // The two switches log exactly two beijing audio lines and nothing else.
        Assert.Equal(new[] { "beijing", "beijing" }, Printed("audio"));
    }

    [Fact]
    public void SoundEffectsFallSilentAndComeBack()
    {
        Menu();
        Run("call MenuController.Yinxiaokai", "call MenuController.StartLevel 1");
        Assert.DoesNotContain("tanchujm", Printed("audio"));
        Assert.True(Obj("Canvas/LevelGameObj/StartLevelTime1").activeSelf);
        Run("call MenuController.Yinxiaoguan", "call MenuController.StartLevel 1");
        Assert.Contains("tanchujm", Printed("audio"));
    }

    [Fact]
    public void TheBackKeyClosesOpenPanelsFirstThenQuits()
    {
        Menu();
        Run("call MenuShop.MeniuShopOPen");
        // Two panels are open at once, so a single Escape has to close both of them and the
        // blocker.
        PictureControl.instence.Addpicture.gameObject.SetActive(true);
        Run("key Escape");
        Assert.False(MenuShop.instence.menushop.activeSelf);
        Assert.False(PictureControl.instence.Addpicture.gameObject.activeSelf);
        Assert.False(Obj("Canvas/Imagezudang").activeSelf);
        Assert.False(Engine.QuitRequested);
        Run("key Escape");
        Assert.True(Engine.QuitRequested);
        Assert.Contains("quit", Printed("app"));
    }

    [Fact]
    public void TheBackKeyDoesNothingDuringALevel()
    {
        Menu();
        Play(1);
        Run("key Escape");
        Assert.False(Engine.QuitRequested);
    }
}
