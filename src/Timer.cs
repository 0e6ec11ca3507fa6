using System;

/// <summary>
/// Times on the game's clock. A day-hour id counts whole hours from 2000-01-01; a military date is
/// a time on the hour, the precision of those ids.
/// </summary>
public static class Timer
{
	private static readonly DateTime Epoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public static DateTime GetDateTimeBySecondsInMilitary(int seconds)
	{
		return GlobalDateTime.Now.AddSeconds(seconds);
	}

	public static int IntSecToDayHourPID(int seconds)
	{
		return (int)(GetDateTimeBySecondsInMilitary(seconds) - Epoch).TotalHours;
	}

	public static DateTime GetDateTimeByDayHourPID(int pid)
	{
		return Epoch.AddHours(pid);
	}

	public static DateTime GetDateTimeByInMilitaryDate(DateTime time)
	{
		return new DateTime(time.Year, time.Month, time.Day, time.Hour, 0, 0, time.Kind);
	}
}
