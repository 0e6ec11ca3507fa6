/*
 * Checks the ad flow through the engine host and its log. Starting a GameManager must load, show
 * and dismiss the app-open ad in that order and anchor one banner. The app-open client must report
 * show and load failures with their messages. The banner switch must log an average only after
 * StartWorking, then show the bottom banner, and later hide it once the time scale is halved. The
 * counting delegates record how often each callback runs, so a test can check it fires just once.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Ads;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdsTests : GameTest
{
    /// <summary>
    /// Counts AppOpenShowed calls; the start-up test expects exactly one.
    /// </summary>
    class CountingAppOpenDelegate : AdsAppOpenDelegate
    {
        public int showed;
        public override void AppOpenShowed() { showed++; }
    }

    /// <summary>
    /// Counts BannerOpend calls; hiding the banner later must not add to the count.
    /// </summary>
    class CountingBannerDelegate : AdsBannerDelegate
    {
        public int opened;
        public override void BannerOpend() { opened++; }
    }

    [Fact]
    public void StartFetchesTheAppOpenAdAndShowsItOnceLoaded()
    {
        new GameObject("GameManager").AddComponent<GameManager>();
        var appOpen = new CountingAppOpenDelegate();
        AdManager.Instance.appOpenDelegate = appOpen;
        EngineHost.RunFrames(2);

        // Log positions prove the order: loaded must be found (at least 0), and each later message
        // must come after the one before it.
        int loaded = Log.IndexOf("AdManager: app-open ad loaded");
        int shown = Log.IndexOf("AdManager: app-open ad shown");
        int dismissed = Log.IndexOf("AdManager: app-open ad dismissed");
        Assert.True(loaded >= 0 && loaded < shown && shown < dismissed, Log);
        Assert.Equal(1, appOpen.showed);
        Assert.Single(AdManager.Instance.bannerAnchored);
    }

    [Fact]
    public void AppOpenClientRaisesThePluginsFailuresWithTheirMessages()
    {
        var client = new AppOpenAdClient();
        var errors = new List<string>();
        int shown = 0;
        client.OnAdFailedToShowFullScreenContent += (sender, e) => errors.Add("show: " + e.AdError.GetMessage());
        client.OnAdFailedToLoad += (sender, e) => errors.Add("load: " + e.AdError.GetMessage());
        client.OnAdShowedFullScreenContent += (sender, e) => shown++;

        // The calls go show, fetch, show, show. The first show fails because nothing was fetched.
        // The second succeeds. The third fails again, so a loaded ad is shown only once: one
        // shown, two not-ready errors.
        client.ShowAdIfAvailable();
        client.FetchAd();
        client.ShowAdIfAvailable();
        client.ShowAdIfAvailable();
        // Calling the load-failure callback by name with a message must raise OnAdFailedToLoad
        // carrying that same message.
        client.Invoke("onAppOpenAdFailedToLoad", new object[] { "No fill." });

        Assert.Equal(1, shown);
        Assert.Equal(new[] { "show: The app open ad is not ready yet.", "show: The app open ad is not ready yet.", "load: No fill." }, errors);
    }

    [Fact]
    public void BannerSwitchShowsTheBannersAtThirtyFramesASecondAndHidesThemFaster()
    {
        StartGame();
        var banner = new CountingBannerDelegate();
        AdManager.Instance.bannerDelegate = banner;
        EngineHost.RunSeconds(12f);
        // Twelve seconds without StartWorking must log no average.
        Assert.DoesNotContain("average", Log);

        BannerSwitch.inst.StartWorking();
        EngineHost.RunSeconds(10f);
        Assert.Contains("average</color>", Log);
        Assert.Contains("BannerView: banner shown at the Bottom", Log);
        Assert.Equal(1, banner.opened);

        // After the time scale is halved, the switch hides the banner; opened stays at 1 because
        // hiding raises no open callback.
        Time.timeScale = 0.5f;
        EngineHost.RunSeconds(20f);
        Assert.Contains("BannerView: banner hidden at the Bottom", Log);
        Assert.Equal(1, banner.opened);
    }
}
