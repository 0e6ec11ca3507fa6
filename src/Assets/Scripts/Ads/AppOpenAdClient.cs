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

        /// <summary>
        /// Passes the Java interface name so this object can be handed to the plugin as its
        /// callback implementation.
        /// </summary>
        public AppOpenAdClient() : base(AppOpenCallBack)
        {
        }

        public void FetchAd()
        {
            
        }

        public void ShowAdIfAvailable()
        {
           
        }

        /// <summary>
        /// The plugin's calls reach these methods by name, so each name and parameter list must
        /// match the Java interface exactly; renaming one silently drops that callback.
        /// </summary>
        void onAppOpenAdLoaded()
        {
           
        }

        void onAppOpenAdFailedToLoad(string message)
        {

        }

        void onAdDismissedFullScreenContent()
        {

        }

        void onAdFailedToShowFullScreenContent(string message)
        {

        }

        void onAdShowedFullScreenContent()
        {

        }
        
    }
}
