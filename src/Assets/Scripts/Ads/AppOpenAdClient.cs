/*
 * Bridges a native Android app-open ad manager to C# events. The constructor passes the current
 * Unity activity and this proxy to the Java manager. FetchAd and ShowAdIfAvailable forward to that
 * manager, and the Java side calls back into the lower-case methods, each of which raises the
 * matching event.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

namespace Assets.Scripts.Ads
{
    public class AppOpenAdClient : AndroidJavaProxy
    {
        public const string AppOpenManager = "com.lormevel.appopenads.AppOpenManager";
        public const string AppOpenCallBack = "com.lormevel.appopenads.UnityAppOpenAdCallback";
        private AndroidJavaObject androidAppOpenAd = null;
        private AndroidJavaObject curActivity;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdErrorEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdDismissedFullScreenContent;
        public event EventHandler<AdErrorEventArgs> OnAdFailedToShowFullScreenContent;
        public event EventHandler<EventArgs> OnAdShowedFullScreenContent;

        public AppOpenAdClient() : base(AppOpenCallBack)
        {
            curActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
            // Passing this proxy as the callback object is how the Java side reaches the handler
            // methods below.
            androidAppOpenAd = new AndroidJavaObject(AppOpenManager, curActivity, this);
        }

        public void FetchAd()
        {
            androidAppOpenAd.Call("fetchAd");
        }

        public void ShowAdIfAvailable()
        {
            // The C# side keeps no record of whether an ad is loaded; that check happens in Java.
            androidAppOpenAd.Call("showAdIfAvailable");
        }

        /// <summary>
        /// Java invokes these by name through the proxy, so renaming one silently stops its event.
        /// </summary>
        void onAppOpenAdLoaded()
        {
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        void onAppOpenAdFailedToLoad(string message)
        {
            // The Java failure message is wrapped in an AdError so handlers get the same error
            // type on both failure events.
            OnAdFailedToLoad?.Invoke(this, new AdErrorEventArgs { AdError = new AdError(message) });
        }

        void onAdDismissedFullScreenContent()
        {
            OnAdDismissedFullScreenContent?.Invoke(this, EventArgs.Empty);
        }

        void onAdFailedToShowFullScreenContent(string message)
        {
            OnAdFailedToShowFullScreenContent?.Invoke(this, new AdErrorEventArgs { AdError = new AdError(message) });
        }

        void onAdShowedFullScreenContent()
        {
            OnAdShowedFullScreenContent?.Invoke(this, EventArgs.Empty);
        }
        
    }
}
