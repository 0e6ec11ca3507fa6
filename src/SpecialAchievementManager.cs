using UnityEngine;

/// <summary>
/// Keeps the count of treasure rewards the player has got, for the achievements.
/// </summary>
public class SpecialAchievementManager : SingletonComponent<SpecialAchievementManager>
{
    public void NotifyGotTreasureReward(VPCoin reward)
    {
        PlayerPrefs.SetInt("TreasureRewardCount", PlayerPrefs.GetInt("TreasureRewardCount") + 1);
        Debug.Log("Treasure reward: " + reward.amount + " coins");
    }
}
