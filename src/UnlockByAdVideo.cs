using System;

/// <summary>
/// Plays the rewarded video of a placement; watched to the end, the unlock goes on (onFinished).
/// </summary>
public static class UnlockByAdVideo
{
    public static void Do(string placement, Action onFinished)
    {
        Ads.RewardedVideo.Show(placement, watched =>
        {
            if (watched && onFinished != null)
                onFinished();
        });
    }
}
