using System.Collections.Generic;
using Assets.Scripts.Ads;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The game's ads, on the GameManager from the start: the app-open ad, fetched at start and shown
/// once loaded, and the anchored banners that BannerSwitch shows or hides. Each delegate's hook is
/// raised when its ad opens; a caller sets its own subclass to react.
/// </summary>
public class AdManager : MonoBehaviour
{
    public static AdManager Instance;

    /// <summary>The banner's ad unit, set with the scene; empty here.</summary>
    public string bannerUnitId = "";

    public List<AnchoredBanner> bannerAnchored = new List<AnchoredBanner>();

    public AdsAppOpenDelegate appOpenDelegate = new AdsAppOpenDelegate();

    public AdsBannerDelegate bannerDelegate = new AdsBannerDelegate();

    private AppOpenAdClient appOpenAd;

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        bannerAnchored.Add(new AnchoredBanner(bannerUnitId, AdPosition.Bottom));

        appOpenAd = new AppOpenAdClient();
        appOpenAd.OnAdLoaded += (sender, args) =>
        {
            Debug.Log("AdManager: app-open ad loaded");
            appOpenAd.ShowAdIfAvailable();
        };
        appOpenAd.OnAdFailedToLoad += (sender, args) => Debug.Log("AdManager: app-open ad failed to load: " + args.AdError.GetMessage());
        appOpenAd.OnAdShowedFullScreenContent += (sender, args) =>
        {
            Debug.Log("AdManager: app-open ad shown");
            appOpenDelegate.AppOpenShowed();
        };
        appOpenAd.OnAdFailedToShowFullScreenContent += (sender, args) => Debug.Log("AdManager: app-open ad failed to show: " + args.AdError.GetMessage());
        appOpenAd.OnAdDismissedFullScreenContent += (sender, args) => Debug.Log("AdManager: app-open ad dismissed");
        appOpenAd.FetchAd();
    }
}
