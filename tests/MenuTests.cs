using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 2: the level menu on a fresh save and on a saved one.
public class MenuTests : GameTest
{
    [Fact]
    public void FreshSaveOpensLevelOneOnlyWithNoStars()
    {
        Menu();
        Engine.Frame();
        Assert.True(Level(1).GetComponent<Button>().interactable);
        Assert.False(Level(2).GetComponent<Button>().interactable);
        Assert.True(Level(2).transform.Find("suozi2").gameObject.activeSelf);
        Assert.Equal("0/30", Obj("Canvas/MenuGame/StarShu/MaxStar").GetComponent<Text>().text);
        Assert.Equal(1, Pref("level"));
    }

    [Fact]
    public void SavedProgressOpensLevelsLightsStarsAndScrollsToTheLastLevel()
    {
        PlayerPrefs.SetInt("level", 17);
        PlayerPrefs.SetInt("levelStar", 16);
        PlayerPrefs.SetInt("suozileve1", 1);
        for (int i = 1; i <= 16; i++) PlayerPrefs.SetInt("star" + i, i == 2 ? 2 : 3);
        Menu();
        Engine.Run(2.1f);
        for (int i = 1; i <= 17; i++) Assert.True(Level(i).GetComponent<Button>().interactable, "level " + i);
        Assert.False(Level(18).GetComponent<Button>().interactable);
        Assert.False(Level(17).transform.Find("suozi17").gameObject.activeSelf);
        // Level 2 has two stars: start4 and start5 lit, start6 dark.
        Assert.True(Level(2).transform.Find("start5").gameObject.activeSelf);
        Assert.False(Level(2).transform.Find("start6").gameObject.activeSelf);
        Assert.True(Level(16).transform.Find("start48").gameObject.activeSelf);
        Assert.False(Level(17).transform.Find("start49").gameObject.activeSelf);
        // 15 levels of three stars and one of two; level 17 is in the second chapter, whose goal is 60.
        Assert.Equal("47/60", Obj("Canvas/MenuGame/StarShu/MaxStar").GetComponent<Text>().text);
        Assert.Equal(Obj("Canvas/Buttonzj").transform.position.y, Level(17).transform.position.y, 2);
        // Scrolled away: the first chapter's group is hidden, the second's shown.
        Assert.False(Obj("Canvas/huamian/menuState/1-12").activeSelf);
        Assert.True(Obj("Canvas/huamian/menuState/13-24").activeSelf);
    }

    [Fact]
    public void ChapterGoalFollowsTheSavedLevel()
    {
        PlayerPrefs.SetInt("level", 110);
        Menu();
        Engine.Frame();
        Assert.Equal("0/342", Obj("Canvas/MenuGame/StarShu/MaxStar").GetComponent<Text>().text);
    }
}
