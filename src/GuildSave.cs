/*
 * Keeps the guild info object, its blacklist, a day-hour id for when the energy request wait ends,
 * and a popup flag, reporting each change through OnDataSimpleChanged.
 */
using System;
using UnityEngine;

public class GuildSave : LocalDataBase
{
	public static Srv.GuildAllInfo GetGuildAllInfo()
	{
		return DataGuild;
	}

	public static void RefreshAllInfo(Srv.GuildAllInfo info)
	{
		DataGuild = info;
		
		OnDataSimpleChanged();
	}

	public static void AddToBlackList(int id)
	{
		if (GuildSave.InBlackList(id))
		{
			return;
		}
		GuildSave.DataGuild.BlackList.Add(id);
		
		OnDataSimpleChanged();
	}

	public static void RemoveFromBlackList(int id)
	{
		if (GuildSave.InBlackList(id))
		{
			GuildSave.DataGuild.BlackList.Remove(id);
		}
		
		// Reports a change even when the id was not in the list.
		OnDataSimpleChanged();
	}

	public static bool InBlackList(int id)
	{
		return GuildSave.DataGuild.BlackList.Contains(id);
	}

	public static void RefreshReqEnergyRemainTime(int remainS)
	{
		DateTime now = GlobalDateTime.Now;
		DateTime dateTimeBySecondsInMilitary = Timer.GetDateTimeBySecondsInMilitary(remainS);
		// A remaining time whose end is not after now stores 0 instead of a day-hour id.
		GuildSave.reqEnergyDayPID = ((dateTimeBySecondsInMilitary > now) ? Timer.IntSecToDayHourPID(remainS) : 0);
		
		OnDataSimpleChanged();
	}

	public static int GetReqEnergyRemainTime()
	{
		int seconds = (int)(Timer.GetDateTimeByDayHourPID(reqEnergyDayPID) - Timer.GetDateTimeByInMilitaryDate(GlobalDateTime.Now)).TotalSeconds;
		return seconds;
	}

	public static bool GuildUnlockHavePopup()
	{
		// Any value other than 1 means the popup has not been marked as shown.
		return GuildSave.unlockPopup != 1;
	}

	public static void GuildUnlockPopuped()
	{
		GuildSave.unlockPopup = 1;
		
		OnDataSimpleChanged();
	}
}
