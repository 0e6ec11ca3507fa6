/*
 * Empty base class: override its virtual AppOpenShowed hook to act when an ad opens.
 */
using UnityEngine;
using Common;
using GoogleMobileAds.Api;
using Firebase.Analytics;
using System.Security.Cryptography;

namespace Assets.Scripts.Ads
{
    public class AdsAppOpenDelegate
    {
        //广告打开
        public virtual void AppOpenShowed()
        {
        }
    }
}
