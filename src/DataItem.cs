using Google.Protobuf.Collections;

/// <summary>
/// The item records: the count of each item (synced) and the bonus items gained (kept on the
/// device). A change notice saves both.
/// </summary>
public static class DataItem
{
	public static long uid;

	public static MapField<int, int> nItemCount
	{
		get { return SyncDataBase.Sync.ItemCount; }
		set { SyncDataBase.Sync.ItemCount.Clear(); SyncDataBase.Sync.ItemCount.Add(value); }
	}

	public static int nGainBonusItemCount
	{
		get { return LocalDataBase.Local.GainBonusItemCount; }
		set { LocalDataBase.Local.GainBonusItemCount = value; }
	}

	public static void OnDataSimpleChanged()
	{
		SyncDataBase.OnDataSimpleChanged();
		LocalDataBase.OnDataSimpleChanged();
	}
}
