/*
 * Keeps one record per season in nPlayerSeasonData.Data and reads or writes single fields of it.
 * Each accessor first calls FixData so the list exists, then scans for the first record whose
 * Season matches. Getters fall back to a default when none matches: 0 for star, club choice and
 * stayed season, null for avatar, and -1 for nation and club numbers. Setters update the match in
 * place or append a new record, then stamp a new uid and call OnDataSimpleChanged. The trophy
 * methods map a match type to a club choice or nation number test, and to an achievement.
 */
using UnityEngine;

public class PlayerSeasonDataSave : SyncDataBase
{
	public static int GetSeasonStar(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			// Stops at the first match, so any later record with the same season is ignored here
			// and by the setters.
			if (seasonData.Season == season)
				return seasonData.StarCount;
		}

		return 0;
	}
	
	public static void RecordSeasonStar(int season, int star)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.StarCount = star;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		// The new record sets only this field and a nation number of -1, none chosen. Its other
		// fields keep protobuf defaults: 0, or null for messages.
		var addon=new Srv.SeasonData { NationNumber = -1 };
		addon.Season = season;
		addon.StarCount = star;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}
	
	public static int GetSeasonClubChoice(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
				return seasonData.ClubChoice;
		}

		return 0;
	}
	
	public static void RecordSeasonClubChoice(int season, int choice)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.ClubChoice = choice;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		// As with the other new records, the nation number starts at -1, so
		// HasChosenNationNumberInSeason stays false for a record made only to hold the club
		// choice.
		var addon=new Srv.SeasonData { NationNumber = -1 };
		addon.Season = season;
		addon.ClubChoice = choice;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}
	
	public static int GetStayedSeason(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
				return seasonData.NumActiveSeason;
		}

		return 0;
	}

	public static void RecordStayedSeason(int season, int stayedSeason)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.NumActiveSeason = stayedSeason;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		var addon=new Srv.SeasonData { NationNumber = -1 };
		addon.Season = season;
		addon.NumActiveSeason = stayedSeason;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}
	
	public static Srv.AvatarData GetAvatarDataBySeason(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
				return seasonData.Avatar;
		}

		// Null also comes back for a season whose record has no avatar set.
		return null;
	}
	
	public static void RecordSeasonAvatar(int season, Srv.AvatarData data)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.Avatar = data;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		var addon=new Srv.SeasonData { NationNumber = -1 };
		addon.Season = season;
		addon.Avatar = data;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}

	public static void FixData()
	{
		// A null list would make the foreach in every accessor throw, and creating it here lets
		// them run on fresh data.
		if (nPlayerSeasonData.Data == null)
			nPlayerSeasonData.Data = new Google.Protobuf.Collections.RepeatedField<Srv.SeasonData>();
	}
	
	public static void SetNationNumberInSeason(int season, int number)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.NationNumber = number;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		// There is no -1 initialiser here, since the nation number is set just below.
		var addon=new Srv.SeasonData();
		addon.Season = season;
		addon.NationNumber = number;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}
	
	/// <summary>
	/// Returns -1 when the season has no record, or when its record was created by another setter
	/// and no number was chosen.
	/// </summary>
	public static int GetNationNumberInSeason(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
				return seasonData.NationNumber;
		}

		return -1;
	}
	
	public static void SetClubNumberInSeason(int season, int number)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
			{
				seasonData.ClubNumber = number;
				uid = SyncUtil.GetUID();
				OnDataSimpleChanged();
				return;
			}
		}

		var addon=new Srv.SeasonData { NationNumber = -1 };
		addon.Season = season;
		addon.ClubNumber = number;
		nPlayerSeasonData.Data.Add(addon);
		uid = SyncUtil.GetUID();
		OnDataSimpleChanged();
	}
	
	public static int GetClubNumberInSeason(int season)
	{
		FixData();
		foreach (var seasonData in nPlayerSeasonData.Data)
		{
			if (seasonData.Season == season)
				return seasonData.ClubNumber;
		}

		// Returns -1 for a season without a record, but 0 for a record whose club number was never
		// set, because only the nation number is given -1 on creation.
		return -1;
	}

	public static bool HasChosenNationNumberInSeason(int season)
	{
		// A number of 0 counts as chosen; only negative numbers mean none.
		return GetNationNumberInSeason(season) >= 0;
	}
	
    public static bool HasSeasonTrophy(int seasonId, int matchType)
    {
        // Example: matchType 5 for season 2 is true once a club choice above 0 was recorded for
        // season 2, and types -1 and 3 use the same test.
        switch (matchType)
        {
            case (-1): // season achived S award.
                return PlayerSeasonDataSave.GetSeasonClubChoice(seasonId) > 0;
            case (3): //international cup
                return PlayerSeasonDataSave.GetSeasonClubChoice(seasonId) > 0;
            case (5): //club cup
                return PlayerSeasonDataSave.GetSeasonClubChoice(seasonId) > 0;
            case (6): //national cup
                return PlayerSeasonDataSave.GetNationNumberInSeason(seasonId) >= 0;
            // Unknown types log a warning and count as no trophy.
            default:
                Debug.LogWarningFormat("Unsupport season trophy type {0}", matchType);
                break;
        }
        return false;
    }

    public static void ClaimSeasonTrophy(int seasonId, int matchType)
    {
        // Claiming only marks the matching achievement; it does not check HasSeasonTrophy or
        // change any season record.
        switch (matchType)
        {
            case (-1): // season trophy.
                GameDataUtility.SetAchievedValue(AchievementID.ClubSeasonS, true);
                break;
            case (3): //international cup
                GameDataUtility.SetAchievedValue(AchievementID.ClubSeasonInternational, true);
                break;
            case (5): //club cup
                GameDataUtility.SetAchievedValue(AchievementID.ClubSeasonClub, true);
                break;
            case (6): //national cup
                GameDataUtility.SetAchievedValue(AchievementID.ClubSeasonNational, true);
                break;
            default:
                Debug.LogWarningFormat("Unsupport award type {0}", matchType);
                break;
        }
    }
}
