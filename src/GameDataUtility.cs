using UnityEngine;

/// <summary>
/// The player's achievements, kept in PlayerPrefs under "Achievement_" and the id.
/// </summary>
public static class GameDataUtility
{
	public static void SetAchievedValue(AchievementID id, bool achieved)
	{
		PlayerPrefs.SetInt("Achievement_" + id, achieved ? 1 : 0);
	}
}
