using System.Collections.Generic;
using EVROLIN;
using UnityEngine;

/// <summary>
/// The rules of the cartoon mode: the video reward of each puzzle-suit level, from the table
/// CSV/VideoReward (Id, Type as ItemTypes, Amount).
/// </summary>
public class CartoonRule
{
    private static CartoonRule rule;

    public RewardWithVideo[] videoRewards;

    public static CartoonRule standard
    {
        get
        {
            if (rule == null || !rule.videoRewards[0])
                rule = new CartoonRule();
            return rule;
        }
    }

    private CartoonRule()
    {
        var holder = new GameObject("CartoonRule");
        holder.SetActive(false);
        var rewards = new List<RewardWithVideo>();
        foreach (List<string> row in CsvHelper.Load("CSV/VideoReward", 1).Rows)
        {
            var reward = new GameObject("videoReward" + row[0]).AddComponent<RewardWithVideo>();
            reward.transform.SetParent(holder.transform, false);
            reward.type = int.Parse(row[1]);
            reward.amount = int.Parse(row[2]);
            rewards.Add(reward);
        }
        videoRewards = rewards.ToArray();
    }
}
