/*
 * Reads and edits two collections held on nAccountSyncData: a map from avatar part number to
 * chosen avatar id, and a list of unlocked ids capped at 120 entries. Each change stamps a fresh
 * uid from SyncUtil.GetUID and reports the change, on nAccountSyncData for SetAvatar and on
 * AccountSync for the other writes. Give-up state lives in ResourceManager, where -1 marks an
 * avatar as given up.
 */
using Google.Protobuf.Collections;
using Srv;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AvatarSave : SyncDataBase
{
	public static int GetAvatarID(AvatarParts type)
	{
		int result;
		// Parts with no entry read as 0.
		if (AvatarSave.Avatar.TryGetValue((int)type, out result))
		{
			return result;
		}		
		return 0;
	}

	public static void SetAvatar(AvatarParts type, int avatarid)
	{
		AvatarSave.Avatar[(int)type] = avatarid;
		nAccountSyncData.uid = SyncUtil.GetUID();
		nAccountSyncData.OnDataSimpleChanged();
	}

	public static bool IsUnlocked(int uniqueid)
	{
		return AvatarSave.UnlockList.Contains(uniqueid);
	}

	public static bool Unlock(int uniqueid, bool onTop=false)
	{
		if (AvatarSave.UnlockList.Contains(uniqueid))
		{
			return true;
		}
		// Unlocking fails once 120 ids are stored, but an id already present returns true before
		// this check, even at the cap.
		if (AvatarSave.UnlockList.Count >= 120)
		{
			return false;
		}
		if (onTop)
		{
			AvatarSave.UnlockList.Insert(0, uniqueid);
		}
		else
		{
			AvatarSave.UnlockList.Add(uniqueid);
		}
		AccountSync.uid = SyncUtil.GetUID();
		AccountSync.OnDataSimpleChanged();
		return true;
	}

	public static bool RemoveUnlock(int uniqueid)
	{
		if (AvatarSave.UnlockList.Contains(uniqueid))
		{
			AvatarSave.UnlockList.Remove(uniqueid);
			
			AccountSync.uid = SyncUtil.GetUID();
			AccountSync.OnDataSimpleChanged();
			return true;
		}
		return false;
	}

	public static List<int> GetUnlockedID()
	{
		// Returns a new list, so changes made to it don't reach the saved data.
		return Enumerable.ToList<int>(AvatarSave.UnlockList);
	}

	public static MapField<int, int> GetMyAllAvatar()
	{		
		return AvatarSave.Avatar;
	}

	private static MapField<int, int> Avatar
	{
		get
		{
			return nAccountSyncData.MyAvatar;
		}
	}

	private static RepeatedField<int> UnlockList
	{
		get
		{
			return nAccountSyncData.Avatar;
		}
	}

	public static void ClearAvatars()
	{
		nAccountSyncData.Avatar.Clear();
		nAccountSyncData.MyAvatar.Clear();
		
		AccountSync.uid = SyncUtil.GetUID();
		AccountSync.OnDataSimpleChanged();
	}

	public static bool IsGivenUp(int avatarId)
	{
		return ResourceManager.GetPlayerAvatar(avatarId) == -1;
	}

	public static void GiveUp(int avatarId)
	{
		ResourceManager.SetPlayerAvatar(avatarId, -1);

		AccountSync.uid = SyncUtil.GetUID();
		AccountSync.OnDataSimpleChanged();
	}
}
