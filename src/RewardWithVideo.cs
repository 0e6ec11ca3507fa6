using System;
using UnityEngine;

/// <summary>
/// A rewarded-video offer on a window; RewindType names the rewinds that a failed level offers.
/// show plays the offer's video and hands on whether it was watched to the end.
/// </summary>
public class RewardWithVideo : MonoBehaviour
{
    public enum RewindType
    {
        HeartLoad,
        TimeReract,
        ReStart
    }

    public Action<Action<bool>> show
    {
        get { return onFinished => Ads.RewardedVideo.Show(name, onFinished); }
    }
}
