/*
 * Base class of callbacks with empty bodies for a watched ad starting, completing, closing or
 * failing to load, and for an interstitial opening and closing; override only the events needed.
 */
using UnityEngine;
using Common;
using GoogleMobileAds.Api;
using Firebase.Analytics;
using System.Security.Cryptography;
using DG.Tweening;
using static PublicMethod;

namespace Assets.Scripts.Ads
{
    /// <summary>
    /// Every body is empty, so a callback left unoverridden does nothing when it is called.
    /// </summary>
    public class AdsWatchedDelegate
    {
        //广告成功开始
        public virtual void WatchStart()
        {
        }
        //广告成功观看
        public virtual void WatchedComplete()
        {
        }
        //广告被关闭
        public virtual void WatchedClosed()
        {
        }
        //广告加载失败
        public virtual void WatchedFailed()
        {
        }
        //广告打开
        public virtual void InterstitialOpened()
        {

        }
        //广告被关闭
        public virtual void InterstitialClosed()
        {

        }
    }
}
