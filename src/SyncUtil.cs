using System;

/// <summary>
/// Sync ids: each change of the save is stamped with a new id, later than every id before it.
/// </summary>
public static class SyncUtil
{
	private static long lastUID;

	public static long GetUID()
	{
		lastUID = Math.Max(lastUID + 1, DateTime.UtcNow.Ticks);
		return lastUID;
	}
}
