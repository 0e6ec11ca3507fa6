/// <summary>
/// The player's own state of each avatar, kept in the synced save: -1 marks an avatar the player
/// gave up (Srv.SyncData.GivenUpAvatars), 0 any other.
/// </summary>
public static class ResourceManager
{
	public static int GetPlayerAvatar(int avatarId)
	{
		return SyncDataBase.Sync.GivenUpAvatars.Contains(avatarId) ? -1 : 0;
	}

	public static void SetPlayerAvatar(int avatarId, int value)
	{
		SyncDataBase.Sync.GivenUpAvatars.Remove(avatarId);
		if (value == -1)
			SyncDataBase.Sync.GivenUpAvatars.Add(avatarId);
	}
}
