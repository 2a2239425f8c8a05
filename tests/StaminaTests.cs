/*
 * Tests seed PlayerPrefs with a past visit and a stamina value, open the menu and advance the
 * engine clock. They then check MenuGame's tili, its labels and the stored pref.
 */
using System;
using UnityEngine;
using Xunit;

// Job 8: stamina regenerates 1 per 5 minutes up to 30; the unlimited bonus counts down and ends.
public class StaminaTests : GameTest
{
    // Saves a last visit "minutes" ago, as MenuGame writes it, and the stamina then.
    static void LastVisit(int minutes, int stamina)
    {
        DateTime then = DateTime.Now.AddMinutes(-minutes);
        PlayerPrefs.SetString("Hour", then.Hour.ToString("00"));
        PlayerPrefs.SetString("Minute", then.Minute.ToString());
        // Day counts whole days in ticks from DateTime's zero date. Minute has no padding, and no
        // seconds are saved.
        PlayerPrefs.SetInt("Day", (int)(then.Date.Ticks / TimeSpan.TicksPerDay));
        PlayerPrefs.SetInt("tili", stamina);
        // panduan 1 is what the bonus test finds after the bonus ends, so visits saved here start
        // outside it.
        PlayerPrefs.SetInt("panduan", 1);
        PlayerPrefs.SetInt("diyiciwudi", 1);
    }

    [Fact]
    public void OnePointComesBackEveryFiveMinutesOfPlay()
    {
        LastVisit(0, 20);
        Menu();
        Assert.Equal(20, MenuGame.instence.tili);
        // At 150 of 300 seconds the label reads 02:30; 151 more seconds pass 300 and add one
        // point.
        Engine.Run(150f);
        Assert.Equal("02:30后+1", MenuGame.instence.jishis.text);
        Engine.Run(151f);
        Assert.Equal(21, MenuGame.instence.tili);
        Assert.Equal(21, Pref("tili"));
    }

    [Fact]
    public void TimeAwayRegeneratesAndStopsAtThirty()
    {
        LastVisit(12, 20);
        Menu();
        Assert.InRange(MenuGame.instence.tili, 22, 23);
        LastVisit(60, 25);
        Relaunch();
        Engine.Frame();
        // Sixty minutes would add 12 to 25, but the cap holds 30 and the countdown shows 5:00.
        Assert.Equal(30, MenuGame.instence.tili);
        Assert.Equal("5:00后+1", MenuGame.instence.jishis.text);
        Assert.Equal("30/30", MenuGame.instence.tilis.text);
    }

    [Fact]
    public void AWholeDayAwayRefills()
    {
        LastVisit(24 * 60, 10);
        Menu();
        Assert.Equal(30, MenuGame.instence.tili);
    }

    [Fact]
    public void TheUnlimitedBonusCountsDownThenStaminaIsChargedAgain()
    {
        PlayerPrefs.SetInt("diyiciwudi", 1);
        // One bonus minute remains; it ends after 60 seconds, setting panduan to 1 and enabling
        // the shop button again.
        PlayerPrefs.SetInt("wudishijian", 1);
        Menu();
        Engine.Run(30f);
        Assert.Equal("00:30", MenuGame.instence.wudixianshi.text);
        Assert.False(MenuShop.instence.wuxian10.interactable);
        Engine.Run(30f);
        Assert.Equal(1, Pref("panduan"));
        Assert.True(MenuShop.instence.wuxian10.interactable);
        // Starting from 30, one play now charges 5.
        Play(1);
        Assert.Equal(25, MenuGame.instence.tili);
    }

    [Fact]
    public void AFreshSaveStartsInTheTenMinuteBonus()
    {
        Menu();
        Engine.Run(1f);
        // A fresh save has panduan 0 and a 10-minute bonus, so one second in the label reads
        // 09:59.
        Assert.Equal(0, Pref("panduan"));
        Assert.Equal(10, Pref("wudishijian"));
        Assert.Equal("09:59", MenuGame.instence.wudixianshi.text);
        Assert.DoesNotContain(Printed("log"), line => line.StartsWith("Exception"));
        Assert.Equal(30, Pref("tili"));
    }
}
