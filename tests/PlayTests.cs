/*
 * Plays level 1, which is timed, and level 13, which counts moves, through tap and wait commands.
 * GameTest's Neighbour and breadth-first Solution helpers choose legal, diagonal or winning taps.
 * A tap puts GameController in moving until the slide ends, then back to playing with the move
 * counted. Solving leads to win and, after the wait, saved stars and the next level opened;
 * running out of time or moves leads to lost.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 4: playing a level: sliding tiles, winning with stars, losing on time or moves.
public class PlayTests : GameTest
{
    [Fact]
    public void TappingNextToTheGapSlidesTheTileAndCountsAMove()
    {
        Menu();
        Play(13);
        string tile = Neighbour(false);
        // The tapped tile's position is recorded first, because after the slide that spot must
        // hold the gap.
        Vector3 gap = GameController.instance.transform.Find(tile).position;
        Run("tap " + tile);
        Assert.Equal(GameController.State.moving, GameController.instance.myState);
        Run("wait 0.2");
        Assert.Equal(GameController.State.playing, GameController.instance.myState);
        Assert.Equal(1, GameController.instance.bushu);
        Assert.Equal(29, GameController.instance.shengyuBushu);
        Assert.Equal("--", Cell(gap));
        Assert.Contains("yidongmove", Printed("audio"));
    }

    [Fact]
    public void ADiagonalTapMovesNothing()
    {
        Menu();
        Play(13);
        // The whole printed board is kept so that any change made by the diagonal tap is caught.
        string before = Commands.Board();
        Run("tap " + Neighbour(true), "wait 0.3");
        Assert.Equal(before, Commands.Board());
        Assert.Equal(0, GameController.instance.bushu);
        Assert.Contains("yidongshibai", Printed("audio"));
    }

    [Fact]
    public void SolvingWinsThreeStarsSavesThemAndOpensTheNextLevel()
    {
        Menu();
        Play(1);
        Tap(Solution());
        Assert.Equal(GameController.State.win, GameController.instance.myState);
        Run("wait 6");
        Assert.Equal(3, Pref("star1"));
        Assert.Equal(2, Pref("level"));
        Assert.True(GameController.instance.youwins.activeSelf);
        Assert.True(GameController.instance.transform.Find("Canvas/gameWin/Image3").gameObject.activeSelf);
        Run("call GameController.ToMenu2");
        Assert.True(Level(2).GetComponent<Button>().interactable);
        Assert.True(Level(1).transform.Find("start3").gameObject.activeSelf);
        Assert.Equal("3/30", Obj("Canvas/MenuGame/StarShu/MaxStar").GetComponent<Text>().text);
    }

    [Fact]
    public void StarsFollowTheModesThresholds()
    {
        Menu();
        Play(1);
        // Forcing 15 seconds left before solving drops the grade to two stars, so three stars need
        // more time left than that.
        GameController.instance.shengyuTime = 15f;
        Tap(Solution());
        Run("wait 6");
        Assert.Equal(2, Pref("star1"));
        Assert.False(GameController.instance.transform.Find("Canvas/gameWin/Image3").gameObject.activeSelf);
    }

    [Fact]
    public void MovesModeGradesByMovesLeft()
    {
        Menu();
        Play(13);
        // With 100 moves left the short solution cannot use them up, and three stars are saved for
        // level 13.
        GameController.instance.shengyuBushu = 100;
        Tap(Solution());
        Run("wait 1");
        Assert.Equal(3, Pref("star13"));
    }

    [Fact]
    public void RunningOutOfTimeLoses()
    {
        Menu();
        Play(1);
        Run("wait 31");
        Assert.Equal(GameController.State.lost, GameController.instance.myState);
        Assert.True(GameController.instance.youLost.activeSelf);
        Assert.Contains("gameover", Printed("audio"));
        Assert.Equal(0, Pref("star1"));
    }

    [Fact]
    public void RunningOutOfMovesLoses()
    {
        Menu();
        Play(13);
        GameController.instance.shengyuBushu = 1;
        Run("tap " + Neighbour(false), "wait 0.3");
        Assert.Equal(GameController.State.lost, GameController.instance.myState);
        Assert.True(GameController.instance.youLost.activeSelf);
        Assert.Contains("shibai", Printed("audio"));
    }

    /// <summary>
    /// Finds the tile child at exactly this position and reports the hidden tile as --, matching
    /// the printed board; returns null when no tile is there.
    /// </summary>
    static string Cell(Vector3 position)
    {
        foreach (Transform t in GameController.instance.transform)
        {
            if (t.name.StartsWith("tile") && t.position == position) return t.GetComponent<Tile>().IsHide ? "--" : t.name;
        }
        return null;
    }
}
