/*
 * Empty base class: override its virtual BannerOpend hook to act when a banner opens.
 */
using UnityEngine;
using Common;
using GoogleMobileAds.Api;
using Firebase.Analytics;
using System.Security.Cryptography;

namespace Assets.Scripts.Ads
{
    public class AdsBannerDelegate
    {
        //广告打开
        public virtual void BannerOpend()
        {
        }
    }
}
