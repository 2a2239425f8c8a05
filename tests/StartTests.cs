/*
 * Drives the Logo, LOADING and Gamemenu scenes on the engine clock, checking the logo's fade, the
 * loading percentage and bar, and the scene order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 1: the splash fades in and loads LOADING; LOADING fills its bar to 100% and loads Gamemenu.
public class StartTests : GameTest
{
    [Fact]
    public void LogoFadesInThenLoadingFillsItsBarAndOpensTheMenu()
    {
        Engine.LoadScene("Logo");
        Image logo = Obj("Canvas").GetComponent<Jiazaichangjing>().tupian;
        Engine.Run(2f);
        // Two seconds in, the logo's alpha is partway up.
        Assert.InRange(logo.color.a, 0.5f, 0.7f);
        Engine.Run(2.2f);
        Assert.Equal("Logo", Engine.SceneName);
        Engine.Run(1f);
        // The Logo scene still holds at 4.2 seconds, and LOADING is open by 5.2.
        Assert.Equal("LOADING", Engine.SceneName);
        JiazaiGame loading = Obj("Canvas").GetComponent<JiazaiGame>();
        Engine.Run(1f);
        Assert.Equal("LOADING", Engine.SceneName);
        Assert.InRange(int.Parse(loading.shuzi.text.TrimEnd('%')), 50, 95);
        Assert.InRange(loading.dutiao.transform.position.x, 0f, 4.5f);
        Engine.Run(1.5f);
        Assert.Equal("Gamemenu", Engine.SceneName);
        Assert.Equal("100%", loading.shuzi.text);
        // When Gamemenu opens, the text reads 100% and the bar sits at x 5, to three decimals.
        Assert.Equal(5f, loading.dutiao.transform.position.x, 3);
        Assert.Equal(new[] { "Logo", "LOADING", "Gamemenu" }, Printed("scene"));
    }
}
