using System;
using DG.Tweening;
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

    // The reward: an ItemTypes value and its amount.
    public int type;
    public int amount;

    /// <summary>The reward's effect on its button: the button pops up to its size.</summary>
    public static void itemEffectPlay(Transform target, int level)
    {
        target.localScale = Vector3.one * 0.8f;
        target.DOScale(1f, 0.3f);
    }

    public Action<Action<bool>> show
    {
        get { return onFinished => Ads.RewardedVideo.Show(name, onFinished); }
    }
}
