/*
 * Checks that a picture file named after a level in the save folder is used by both the menu and
 * the level. The level button gains an MIG clone that shows it, and the board's tiles are textured
 * with it. A level with no file of its own gets a built-in texture whose name starts with picture.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 12: a photo N.png in the save folder becomes level N's thumbnail and its puzzle picture.
public class PhotoTests : GameTest
{
    /// <summary>
    /// Returns a fixed byte array with the width and height each stored as one byte, at positions
    /// 19 and 23, so only values up to 255 come through unchanged.
    /// </summary>
    static byte[] Png(int width, int height)
    {
        byte[] png = { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 0, 0, 0, 0, 0, 8, 6, 0, 0, 0 };
        png[19] = (byte)width;
        png[23] = (byte)height;
        return png;
    }

    [Fact]
    public void APhotoShowsOnItsLevelButtonAndIsThePuzzlePicture()
    {
        Directory.CreateDirectory(SaveDir);
        File.WriteAllBytes(Path.Combine(SaveDir, "3.png"), Png(64, 48));
        PlayerPrefs.SetInt("level", 3);
        Menu();
        Engine.Run(0.5f);
        Transform thumbnail = Level(3).transform.Find("MIG3(Clone)");
        Assert.NotNull(thumbnail);
        Sprite sprite = thumbnail.GetComponent<Image>().sprite;
        Assert.Equal("3.png", sprite.texture.name);
        Assert.Equal(64, sprite.texture.width);
        Assert.Null(Level(2).transform.Find("MIG2(Clone)"));
        Play(3);
        Texture picture = GameController.instance.transform.Find("tile0").GetComponent<Renderer>().material.mainTexture;
        Assert.Equal("3.png", picture.name);
        Assert.Equal(48, picture.height);
    }

    [Fact]
    public void WithoutAPhotoALevelGetsABuiltInPicture()
    {
        File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "1.png"), new byte[] { 1, 2, 3 });
        Menu();
        Play(2);
        Texture picture = GameController.instance.transform.Find("tile0").GetComponent<Renderer>().material.mainTexture;
        Assert.StartsWith("picture", picture.name);
    }
}
