/*
 * Checks the menu shop in MenuShop, stamina in MenuGame and the in-level shop on GameController.
 * Purchase calls only print an unpaid billing line and change nothing. The grant handlers, called
 * directly, add items or stamina or set the wudishijian time. Some of the level grants take effect
 * only after a short wait.
 */
using UnityEngine;
using Xunit;

// Job 9: the shop, the starter gift, sign-in rewards, purchases (billing answers unpaid) and the grant handlers.
public class ShopTests : GameTest
{
    [Fact]
    public void ShopOpensAndClosesWithItsBlocker()
    {
        Menu();
        Run("call MenuShop.MeniuShopOPen");
        Assert.True(MenuShop.instence.menushop.activeSelf);
        Assert.True(Obj("Canvas/Imagezudang").activeSelf);
        Run("call MenuShop.MeniuShopClose");
        Assert.False(MenuShop.instence.menushop.activeSelf);
        Assert.False(Obj("Canvas/Imagezudang").activeSelf);
    }

    [Fact]
    public void TheStarterGiftComesOnceAndSignInAddsOneOfEach()
    {
        Menu();
        Assert.Equal(5, Pref("jhdaoju"));
        // After the relaunch the counts read 6: the starter five plus one from sign-in each.
        Run("call MenuShop.Qiandaojiaohuan", "call MenuShop.Qiandaobushu", "call MenuShop.Qiandaoshijian");
        Relaunch();
        Engine.Frame();
        Assert.Equal(6, Pref("jhdaoju"));
        Assert.Equal(6, Pref("zjbsdaoju"));
        Assert.Equal("6", MenuShop.instence.zengjiamiaoshudaoju.text);
    }

    [Fact]
    public void APurchaseReachesBillingAndGrantsNothing()
    {
        Menu();
        Run("call MenuShop.QzMovedaoju");
        // While a purchase is pending the swap button is disabled; after the wait it is enabled
        // again.
        Assert.False(MenuShop.instence.jiaohuandj.enabled);
        Run("call MenuGame.Goumai30", "wait 1.1");
        Assert.Equal(new[] { "qzjh: unpaid", "jiaman: unpaid" }, Printed("pay"));
        Assert.Equal(5, Pref("jhdaoju"));
        Assert.Equal(30, MenuGame.instence.tili);
        Assert.True(MenuShop.instence.jiaohuandj.enabled);
    }

    [Fact]
    public void EachMenuGrantGivesWhatItSays()
    {
        Menu();
        Run("call MenuShop.QzMovedaoju2", "call MenuShop.ZJTimedaoju2", "call MenuShop.ZJbushudaoju2");
        // From five each, every grant adds 15 to reach 20; Jingcaidalibao then adds 15, 25 and 25.
        Assert.Equal(new[] { 20, 20, 20 }, new[] { Pref("jhdaoju"), Pref("zjmsdaoju"), Pref("zjbsdaoju") });
        Assert.Equal("shangdianqipaoAnimation", MenuShop.instence.jh.state);
        Run("call MenuShop.Jingcaidalibao");
        Assert.Equal(new[] { 35, 45, 45 }, new[] { Pref("jhdaoju"), Pref("zjmsdaoju"), Pref("zjbsdaoju") });
        MenuGame.instence.tili = 0;
        Run("call MenuGame.Goumai302", "wait 1.2");
        Assert.Equal(30, MenuGame.instence.tili);
        MenuGame.instence.tili = 10;
        // Two grants starting from 10 leave 20, so each adds 5.
        Run("call MenuGame.Goumai52", "call MenuGame.Goumai53");
        Assert.Equal(20, MenuGame.instence.tili);
        Run("call MenuShop.Wudi30");
        Assert.Equal(30, Pref("wudishijian"));
        Run("call MenuShop.Wudi15");
        Assert.Equal(15, Pref("wudishijian"));
        // Wudi30 then Wudi15 leave 15, so the later grant overwrites the time; panduan goes to 0
        // and wudiwuti is shown.
        Assert.Equal(0, Pref("panduan"));
        Assert.True(MenuGame.instence.wudiwuti.activeSelf);
    }

    [Fact]
    public void EachLevelGrantAddsFifteenAfterItsFlight()
    {
        Menu();
        Play(1);
        Run("call GameController.Goumaijiaohuan", "call GameController.Goumaijiaohuan2", "call GameController.Goumaibushu2", "call GameController.Gouamimiaoshu2");
        // Right after the calls the count still reads 5; the grants land only after the 1.2-second
        // wait for their flight.
        Assert.Equal(5, GameController.instance.jhdaoju);
        Run("wait 1.2");
        Assert.Equal(new[] { 20, 20, 20 }, new[] { Pref("jhdaoju"), Pref("zjbsdaoju"), Pref("zjmsdaoju") });
        Assert.Equal(new[] { "qzjh: unpaid" }, Printed("pay"));
        Run("call GameController.Weixinfenxiang");
        Assert.Single(Printed("share"));
    }
}
