/*
 * These xUnit tests drive AdMobOnPause and quit directly through Program.Send. They capture
 * console output to check which ads are requested, loaded and shown on which Update call. They
 * also check that a second manager's Awake destroys it while the first, after Start, is kept.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    private static string Updates(AdMobOnPause manager, int count)
    {
        StringWriter output = new StringWriter();
        // The writer is replaced for the whole process on each call, so every result holds only
        // that batch's output.
        Console.SetOut(output);
        for (int i = 0; i < count; i++)
        {
            Program.Send(manager, "Update");
        }
        return output.ToString();
    }

    [Fact]
    public void QuitButtonQuitsTheGame()
    {
        new quit().quit_game();
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void AdsLoadAtFrame61AndTheInterstitialShowsOnceFrom71()
    {
        AdMobOnPause manager = new AdMobOnPause();
        Program.Send(manager, "Start");
        Assert.Equal("", Updates(manager, 60));
        Assert.Equal("Request inter\ninterstitial unexpected_platform loaded\nbanner YOUR_BANNER_AD_UNIT_ID loaded\n", Updates(manager, 1));
        Assert.Equal("", Updates(manager, 9));
        // Update 71 shows the interstitial, and because the stub closes it at once, a new one is
        // requested and loaded in the same call.
        Assert.Equal("inter can be shown\ninter loaded\ninterstitial unexpected_platform shown\nRequest inter\ninterstitial unexpected_platform loaded\n", Updates(manager, 1));
        // Only "can be shown" lines may follow, so the interstitial is never shown a second time.
        Assert.Equal("", Updates(manager, 1000).Replace("inter can be shown\n", ""));
    }

    [Fact]
    public void NextScenesManagerDestroysItself()
    {
        AdMobOnPause first = new AdMobOnPause();
        AdMobOnPause second = new AdMobOnPause();
        Program.Send(first, "Start");
        Program.Send(second, "Awake");
        Assert.True(second.gameObject.destroyed);
        Assert.True(first.gameObject.kept);
    }
}
