/*
 * Checks small menu components after Menu loads the Gamemenu scene: the background-effect and mood
 * pickers, which must keep their choice across Relaunch on the same save, the about panel,
 * JiaoTi's alternating pair, the start particle, the camera aspect and Gradient's vertex
 * colouring. Most tests drive a component through Run commands and read back the objects it
 * toggles.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 13: the background-effect and mood pickers, the about panel, the alternating objects, the start
// particle, the portrait camera and the gradient.
public class ExtrasTests : GameTest
{
    [Fact]
    public void TheBackgroundEffectChoiceIsKeptAcrossARelaunch()
    {
        Menu();
        XinQing picker = Obj("XinQing").GetComponent<XinQing>();
        Assert.True(picker.xinqing1.GetComponent<ParticleSystem>().isPlaying);
        // Choosing the second effect also closes the chuangkou window.
        Run("call XinQing.Shezhichangjing", "call XinQing.XinQing2");
        Assert.False(picker.chuangkou.activeSelf);
        Relaunch();
        picker = Obj("XinQing").GetComponent<XinQing>();
        Assert.False(picker.xinqing1.activeSelf);
        Assert.True(picker.xinqing2.activeSelf);
        Assert.True(picker.xinqing2.GetComponent<ParticleSystem>().isPlaying);
        // A later choice replaces the saved one: after the next relaunch xinqing2 is no longer
        // active.
        Run("call XinQing.XinQing3");
        Relaunch();
        Assert.False(Obj("XinQing").GetComponent<XinQing>().xinqing2.activeSelf);
    }

    [Fact]
    public void TheMoodChoiceIsKeptAcrossARelaunch()
    {
        Menu();
        Assert.Equal("kaixin", Obj("Xinqinggenghuan/tupian").GetComponent<Image>().sprite.name);
        Run("call Xinqinggenghuan.Shangxin");
        Relaunch();
        Assert.Equal("shangxin", Obj("Xinqinggenghuan/tupian").GetComponent<Image>().sprite.name);
        Assert.Equal(2, Pref("xinqing"));
    }

    [Fact]
    public void AboutPanelOpensAndCloses()
    {
        Menu();
        Run("call Guanyushengming.Chakan");
        Assert.True(Obj("Guanyushengming/guanyushengming").activeSelf);
        Run("call Guanyushengming.Buanbishengming");
        Assert.False(Obj("Guanyushengming/guanyushengming").activeSelf);
    }

    [Fact]
    public void TheTwoObjectsTakeTurns()
    {
        Menu();
        JiaoTi turns = Obj("JiaoTi").GetComponent<JiaoTi>();
        var shown = new List<bool>();
        // Waits of 1, 4 and 4 seconds sample the pair at 1, 5 and 9 seconds; the expected true,
        // false, true means t1 shows first and the two change places between samples.
        foreach (float wait in new[] { 1f, 4f, 4f })
        {
            Engine.Run(wait);
            Assert.NotEqual(turns.t1.activeSelf, turns.t2.activeSelf);
            shown.Add(turns.t1.activeSelf);
        }
        Assert.Equal(new[] { true, false, true }, shown);
    }

    [Fact]
    public void TheStartParticlePlaysAndTheCameraIsPortrait()
    {
        Menu();
        Assert.True(Obj("Kaishibofang").GetComponent<ParticleSystem>().isPlaying);
        // 0.5625 is 9/16, a portrait width-to-height ratio.
        Assert.Equal(0.5625f, Camera.mainCamera.aspect);
    }

    [Fact]
    public void TheGradientRunsFromBottomColourToTopColour()
    {
        Menu();
        Gradient gradient = Obj("Canvas/biaoti").GetComponent<Gradient>();
        var verts = new List<UIVertex>();
        // Vertices at heights 5, 10 and 0 make 10 the top and 0 the bottom, so the middle one
        // lands halfway and gets a red channel of 127 between 0 and 255.
        foreach (float y in new[] { 5f, 10f, 0f }) verts.Add(new UIVertex { position = new Vector3(0, y, 0) });
        gradient.ModifyVertices(verts);
        Assert.Equal(127, verts[0].color.r);
        Assert.Equal(255, verts[1].color.r);
        Assert.Equal(0, verts[2].color.r);
        // Once disabled, the gradient must leave vertex colours alone, so the preset red of 9
        // survives.
        gradient.enabled = false;
        verts[2] = new UIVertex { position = new Vector3(0, 0, 0), color = new Color32(9, 9, 9, 9) };
        gradient.ModifyVertices(verts);
        Assert.Equal(9, verts[2].color.r);
    }
}
