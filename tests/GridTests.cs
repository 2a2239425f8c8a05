/*
 * Checks TileController's grid rules on a bare 3x3 board, then RandomTile inside a real level.
 * Neighbour lookups return null past an edge, ExchangeTile swaps the gap only with an orthogonal
 * neighbour, and AllTileInRightPlace detects a solved board. Shuffles over 40 seeds must never
 * leave the board solved and must put the gap back at index 2.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// Job 14: the grid rules the board rests on.
public class GridTests : GameTest
{
    TileController Grid()
    {
        // The GridManager object is created first so GridManager.instance exists when GetIndex is
        // called later.
        new GameObject("grid").AddComponent<GridManager>();
        return new TileController(3, 3, null);
    }

    [Fact]
    public void NeighboursStopAtTheEdges()
    {
        TileController tiles = Grid();
        Node corner = tiles.GetNodeWithTile(tiles.GetNodeWithHideTile().tile);
        // The gap's index 2 is the bottom-right corner of a grid numbered from the bottom row,
        // which is why down and right are null, up is 5 and left is 1.
        Assert.Equal(2, corner.index);
        Assert.Null(tiles.GetDownNode(corner));
        Assert.Null(tiles.GetRightNode(corner));
        Assert.Equal(5, tiles.GetUpNode(corner).index);
        Assert.Equal(1, tiles.GetLeftNode(corner).index);
        Node top = tiles.GetUpNode(tiles.GetUpNode(corner));
        Assert.Null(tiles.GetUpNode(top));
        Assert.Throws<UnityException>(() => GridManager.instance.GetIndex(3, 0));
    }

    [Fact]
    public void OnlyOrthogonalNeighboursSwapAndSolvedIsDetected()
    {
        TileController tiles = Grid();
        Node gap = tiles.GetNodeWithHideTile();
        Node up = tiles.GetUpNode(gap);
        Assert.True(tiles.AllTileInRightPlace());
        Assert.False(tiles.ExchangeTile(gap, tiles.GetLeftNode(up)));
        Assert.False(tiles.ExchangeTile(gap, gap));
        Assert.False(tiles.ExchangeTile(gap, null));
        Assert.True(tiles.AllTileInRightPlace());
        Assert.True(tiles.ExchangeTile(gap, up));
        Assert.False(tiles.AllTileInRightPlace());
        Assert.Same(tiles.HideTile, up.tile);
        tiles.ResetTilesPos();
        Assert.Equal(up.position, tiles.HideTile.transform.position);
    }

    [Fact]
    public void AShuffleNeverStartsSolved()
    {
        Menu();
        Play(1);
        // The private tileController field is replaced by reflection, so each seed shuffles a
        // fresh solved board inside the running level.
        FieldInfo board = typeof(GameController).GetField("tileController", BindingFlags.Instance | BindingFlags.NonPublic);
        for (int seed = 0; seed < 40; seed++)
        {
            var tiles = new TileController(3, 3, null);
            board.SetValue(GameController.instance, tiles);
            Random.InitState(seed);
            GameController.instance.RandomTile(0);
            Assert.False(tiles.AllTileInRightPlace(), "seed " + seed);
            Assert.Equal(2, tiles.GetNodeWithHideTile().index);
        }
    }
}
