/*
 * Checks the daily challenge through MenuController and GameController. Each start of
 * Meiritiaozhan takes one of three tries from the saved tiaozhancishu count, and after the third
 * the start button is disabled. A second test relaunches on the same save folder to show the count
 * is kept.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 7: the daily challenge, three tries a day.
public class ChallengeTests : GameTest
{
    [Fact]
    public void ThreeTriesADayThenTheButtonIsDisabled()
    {
        Menu();
        MenuController menu = MenuController.instance;
        Run("call MenuController.Tiaozhan");
        Assert.True(menu.tiaozhanUI.activeSelf);
        Assert.Equal("3", menu.cishushuoming.text);
        // The short wait lets the challenge board load before its title and mode are read; wanfa
        // may come out as 18 or 19, so either is accepted.
        Run("call MenuController.Meiritiaozhan", "wait 0.1");
        Assert.True(menu.tiaozhanmoshi);
        Assert.Equal("每日挑战", GameController.instance.transform.Find("Canvas/levelXianshi").GetComponent<Text>().text);
        Assert.Contains(GameController.instance.wanfa, new[] { 18, 19 });
        Assert.Equal(2, Pref("tiaozhancishu"));
        Assert.Equal("2", menu.cishushuoming.text);
        Run("call GameController.TiaoZhanToMenu", "call MenuController.Meiritiaozhan", "call GameController.TiaoZhanToMenu", "call MenuController.Meiritiaozhan");
        // Three starts in all take the count from 3 through 2 and 1 to 0, each later start coming
        // after a return to the menu.
        Assert.Equal(0, Pref("tiaozhancishu"));
        Assert.False(menu.kaishtzs.interactable);
        Assert.Equal("明天在来", menu.tzajshuoming.text);
        Assert.Null(menu.cishushuoming.text);
    }

    [Fact]
    public void TheTriesLeftAreKeptWithinTheDay()
    {
        Menu();
        Run("call MenuController.Meiritiaozhan");
        Relaunch();
        Assert.Equal("2", MenuController.instance.cishushuoming.text);
    }
}
