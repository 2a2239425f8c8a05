/*
 * Checks the in-level power-ups on GameController, each counted in a PlayerPrefs key. QzMove
 * enters the qzjiao state and takes a swap item at once. Two taps then exchange any two tiles
 * without counting a move, and Quxiaojiaohuan gives the item back. Extra moves and extra seconds
 * each spend one item, and with none left the shop opens instead.
 */
using UnityEngine;
using Xunit;

// Job 5: power-ups in a level (a fresh save starts with five of each, the starter gift).
public class PowerUpTests : GameTest
{
    [Fact]
    public void SwapExchangesTwoTilesForOneSwapItem()
    {
        Menu();
        Play(13);
        string[][] before = Board();
        // Top-left and row 2, column 1 are not neighbours, so this exchange could not come from a
        // slide.
        string first = before[0][0], second = before[2][1];
        Run("call GameController.QzMove");
        Assert.Equal(GameController.State.qzjiao, GameController.instance.myState);
        Run("tap " + first, "tap " + second, "wait 1.1");
        string[][] after = Board();
        Assert.Equal(second, after[0][0]);
        Assert.Equal(first, after[2][1]);
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
        Assert.Equal(4, Pref("jhdaoju"));
        Assert.Equal(0, GameController.instance.bushu);
        Assert.Contains("jiaohuans", Printed("audio"));
    }

    [Fact]
    public void CancellingASwapGivesTheItemBack()
    {
        Menu();
        Play(13);
        Run("call GameController.QzMove");
        Assert.Equal(4, GameController.instance.jhdaoju);
        Run("call GameController.Quxiaojiaohuan");
        Assert.Equal(5, Pref("jhdaoju"));
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
    }

    [Fact]
    public void ExtraMovesAndExtraSecondsEachSpendOneItem()
    {
        Menu();
        Play(1);
        Run("call GameController.ZengJbushu5", "wait 1.3");
        // On timed level 1 the move limit already reads 100000, so five extra moves give 100005.
        Assert.Equal(100005, GameController.instance.shengyuBushu);
        Assert.Equal(4, Pref("zjbsdaoju"));
        float time = GameController.instance.shengyuTime;
        Run("call GameController.ZengjTime20", "wait 1.3");
        // About 1.3 seconds run off the clock while 20 are added, so the new time lands between
        // 18.6 and 18.8 above the old one.
        Assert.InRange(GameController.instance.shengyuTime, time + 18.6f, time + 18.8f);
        Assert.Equal(4, Pref("zjmsdaoju"));
    }

    [Fact]
    public void WithNoneLeftTheShopOpens()
    {
        Menu();
        PlayerPrefs.SetInt("zjbsdaoju", 0);
        Play(13);
        Run("call GameController.ZengJbushu5", "wait 1.3");
        Assert.Equal(30, GameController.instance.shengyuBushu);
        Assert.Equal(GameController.State.shops, GameController.instance.myState);
        Assert.True(GameController.instance.shop.activeSelf);
        Run("call GameController.GuanbiShop");
        Assert.False(GameController.instance.shop.activeSelf);
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
    }
}
