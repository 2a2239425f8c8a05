/*
 * Checks the chapter locks through StarSuoMenu and MenuShop. With twelve three-star levels the
 * first lock opens from stars alone and saves suozileve1. With no stars the second lock opens the
 * paid offer instead: its billing call only prints unpaid, and the Yiyuanjiesuo2 handler is what
 * saves suozileve2 and frees level 25.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 10: chapter locks.
public class ChapterLockTests : GameTest
{
    [Fact]
    public void EnoughStarsUnlockTheChapter()
    {
        PlayerPrefs.SetInt("level", 13);
        // Twelve levels at three stars make 36 stars, and level 13 is saved so the first chapter's
        // lock is the next one reached.
        for (int i = 1; i <= 12; i++) PlayerPrefs.SetInt("star" + i, 3);
        Menu();
        Engine.Frame();
        Assert.True(Obj("Canvas/huamian/menuState/levelSuo1").activeSelf);
        Assert.False(Level(13).GetComponent<Button>().interactable);
        Run("call StarSuoMenu.Jiesuoone", "wait 6");
        Assert.Equal(1, Pref("suozileve1"));
        Assert.False(Obj("Canvas/huamian/menuState/levelSuo1").activeSelf);
        Assert.True(Level(13).GetComponent<Button>().interactable);
        Assert.False(Level(13).transform.Find("suozi13").gameObject.activeSelf);
    }

    [Fact]
    public void TooFewStarsOpenThePaidOfferWhoseGrantUnlocks()
    {
        PlayerPrefs.SetInt("level", 25);
        Menu();
        Run("call StarSuoMenu.Jiesuotwo");
        Assert.True(MenuShop.instence.yiyuanjskuang.activeSelf);
        Assert.Equal("需要60个星星解锁", MenuShop.instence.needStart.text);
        Run("call MenuShop.Yiyuanjiesuo", "wait 6");
        Assert.Equal(new[] { "1yuansuo: unpaid" }, Printed("pay"));
        Assert.Equal(0, Pref("suozileve2"));
        Run("call MenuShop.Yiyuanjiesuo2", "wait 6");
        Assert.Equal(1, Pref("suozileve2"));
        Assert.True(Level(25).GetComponent<Button>().interactable);
        Run("call MenuShop.Exityiyjiesuo");
        Assert.False(MenuShop.instence.yiyuanjskuang.activeSelf);
    }
}
