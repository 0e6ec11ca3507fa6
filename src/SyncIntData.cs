/*
 * Reads and writes ints in intData.nSyncData by IntUsage index, growing the list with zeros on
 * write.
 */
using Google.Protobuf.Collections;
using Srv;
using System;
using UnityEngine;

public class SyncIntData : SyncDataBase
{
	private static int[] nDataDefaults;

	public static int GetInt(IntUsage type)
	{
		// A null list or an out-of-range index reads as -1, while slots filled by SetInt's padding
		// read 0.
		if (data == null || (int)type < 0 || (int)type >= data.Count)
			return -1;
			
		return data[(int)type];
	}

	public static void SetInt(IntUsage type, int v)
	{
		if ((int)type < 0)
		{
			Debug.Log("SetInt -1: " + (int)type);
			return;
		}
		while(data.Count <= (int)type)
		{
			data.Add(0);
		}
		data[(int)type] = v;
				
		intData.uid = SyncUtil.GetUID();
		intData.OnDataSimpleChanged();
	}
	
	private static RepeatedField<int> data
	{
		get
		{
			return intData.nSyncData;
		}
	}
}
