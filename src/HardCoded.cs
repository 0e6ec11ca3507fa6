using UnityEngine;

/// <summary>
/// Fixed settings of the club mode: the starting club (the number of a competition club, kept in
/// PlayerPrefs) and the property key of each competition club.
/// </summary>
public static class HardCoded
{
	public static int StartingClub
	{
		get { return PlayerPrefs.GetInt("StartingClub", 1); }
		set { PlayerPrefs.SetInt("StartingClub", value); }
	}

	public static string CompClub(int number)
	{
		return "CompClub" + number;
	}
}
