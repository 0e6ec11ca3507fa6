// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): the banner view and the
// ad error that the app-open client reports. No ad is real and nothing reaches a network: a banner
// loads at once, and loading, showing and hiding it are logged.
using System;

namespace GoogleMobileAds.Api
{
    public class AdError
    {
        readonly string message;
        public AdError(string message) { this.message = message; }
        public string GetMessage() { return message; }
    }

    public class AdErrorEventArgs : EventArgs
    {
        public AdError AdError { get; set; }
    }

    public enum AdPosition { Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight, Center }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public AdSize(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { this.position = position; }

        public void LoadAd(AdRequest request) { UnityEngine.Debug.Log("BannerView: banner loaded at the " + position); }
        public void Show() { UnityEngine.Debug.Log("BannerView: banner shown at the " + position); }
        public void Hide() { UnityEngine.Debug.Log("BannerView: banner hidden at the " + position); }
    }
}
