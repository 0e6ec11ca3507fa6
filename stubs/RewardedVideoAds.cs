// Stand-in for the ad network's rewarded videos: a video is shown at once and reported as
// watched to the end, with one log line. No ad is loaded and nothing reaches the network.
using System;
using UnityEngine;

namespace Ads
{
    public static class RewardedVideo
    {
        /// <summary>Shows the rewarded video of that placement; onFinished gets whether it was watched to the end.</summary>
        public static void Show(string placement, Action<bool> onFinished)
        {
            Debug.Log("Rewarded video " + placement + ": watched to the end");
            if (onFinished != null) onFinished(true);
        }
    }
}
