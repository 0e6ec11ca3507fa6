/*
 * Stores item counts in DataItem.nItemCount, keyed by item id, and stamps a new uid and reports
 * the change on each write.
 */
using Google.Protobuf.Collections;
using Srv;
using System.Collections.Generic;
using UnityEngine;

public static class ItemSave
{
	private static MapField<int, int> ItemCount
	{
		get
		{
			// Creates the map on first use, so readers and writers never see null.
			if (DataItem.nItemCount == null)
				DataItem.nItemCount = new MapField<int, int>();
			return DataItem.nItemCount;
		}
	}
	
	public static int GetItemCount(ItemManager.ItemID itemID)
	{
		int itemCount;
		if (ItemSave.ItemCount.TryGetValue((int)itemID, out itemCount))
		{
			return itemCount;
		}
		return 0;
	}

	public static void SetItemCount(ItemManager.ItemID itemID, int count)
	{
		// A count of 0 removes the key, so a missing item and a zero count read the same.
		if (count == 0)
		{
			ItemSave.ItemCount.Remove((int)itemID);
		}
		else
		{
			ItemSave.ItemCount[(int)itemID] = count;
		}
		DataItem.uid = SyncUtil.GetUID();
		DataItem.OnDataSimpleChanged();
	}

	public static int GainBonusItemCount
	{
		get
		{
			return DataItem.nGainBonusItemCount;
		}
		set
		{
			DataItem.nGainBonusItemCount = value;
			DataItem.uid = SyncUtil.GetUID();
			DataItem.OnDataSimpleChanged();
		}
	}
}
