/*
 * Static properties over the synced progress fields, where each setter stores the value, stamps a
 * new id from SyncUtil.GetUID and reports the change. Progress alone writes suid and calls
 * OnDataChanged, while the others write uid and call OnDataSimpleChanged. Season club choices are
 * not kept here but per season by PlayerSeasonDataSave.
 */
using UnityEngine;

public class GameProgress : SyncDataBase
{
	public static int Progress
	{
		get
		{
			return nProgress;
		}
		set
		{
			nProgress = value;
			suid = SyncUtil.GetUID();
			OnDataChanged();
		}
	}

	public static int RawProgress
	{
		get
		{
			return nProgress;
		}
	}

	public static int LevelChestRewarded
	{
		get
		{
			return nLvRewarded;
		}
		set
		{
			nLvRewarded = value;
			uid = SyncUtil.GetUID();
			OnDataSimpleChanged();
		}
	}

	public static int SeasonID
	{
		get
		{
			return nSeasonID;
		}
		set
		{
			nSeasonID = value;
			uid = SyncUtil.GetUID();
			OnDataSimpleChanged();
		}
	}

	public static int NationalCompetitionRand
	{
		get
		{
			return nNationAwardRand;
		}
		set
		{
			nNationAwardRand = value;
			uid = SyncUtil.GetUID();
			OnDataSimpleChanged();
		}
	}

	public static bool NationalCompetitionRandReset
	{
		get
		{
			return bNationAwardRandReset;
		}
		set
		{
			bNationAwardRandReset = value;
			uid = SyncUtil.GetUID();
			OnDataSimpleChanged();
		}
	}

	public static int GetClubChoice(int seasonId)
	{
		return PlayerSeasonDataSave.GetSeasonClubChoice(seasonId);
    }

	public static void SetClubChoice(int choice, int seasonId)
	{
		PlayerSeasonDataSave.RecordSeasonClubChoice(seasonId, choice);
	}

	public static bool HasChosenSeasonClub(int seasonId)
	{
		// A choice of 0, which is also what a season without a record returns, counts as not
		// chosen.
		return GetClubChoice(seasonId) > 0;
	}

	public static int Medal
	{
		get { return nMedal; }
		set 
		{ 
			nMedal = value;
			uid = SyncUtil.GetUID();
			OnDataSimpleChanged();
		}
	}

	public static bool NeedEnterName
	{
		get
		{
			return GameProgress.nProgress <= 52;
		}
	}

    public static string LocalizedClubId
    {
		get
		{
			return ClubProperty.GetClubIdOfComp(HardCoded.StartingClub);
        }

		set
		{
			// Tries comp club indexes 1 to 21 and stops early at the first index with no property.
			// The first club whose valueStr[0] equals the value becomes HardCoded.StartingClub,
			// and if none matches, only an error is logged.
			for (int i = 1; i < 22; i++)
			{
				ClubProperty prop = ClubProperty.GetProperty(HardCoded.CompClub(i));
				if (prop == null)
					break;
				if (prop.valueStr[0] == value)
				{
					HardCoded.StartingClub = i;
					return;
				}
			}
			MyDebug.LogError(Color.red, "starting club changed! id=" + value);
		}
    }
}
