/*
 * Records which scene ids have been prized in Data.nHavePrizedSceneID, keeping each id once.
 */
using System;

public class TimelinePrizeRecord : LocalDataBase
{
	/// <summary>
	/// Creates the list on first use.
	/// </summary>
	public static void RecordPrized(int sceneId)
	{
		if (Data.nHavePrizedSceneID == null)
			Data.nHavePrizedSceneID = new Google.Protobuf.Collections.RepeatedField<int>();
		if (!Data.nHavePrizedSceneID.Contains(sceneId))
			Data.nHavePrizedSceneID.Add(sceneId);
		OnDataSimpleChanged();
	}
	
	public static bool HavePrized(int sceneId)
	{
		// Before the list exists, no scene counts as prized.
		if (Data.nHavePrizedSceneID == null)
			return false;
		return Data.nHavePrizedSceneID.Contains(sceneId);
	}
}
