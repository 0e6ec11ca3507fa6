using System;

/// <summary>
/// The game's clock: universal time, the same for every player.
/// </summary>
public static class GlobalDateTime
{
	public static DateTime Now
	{
		get { return DateTime.UtcNow; }
	}
}
