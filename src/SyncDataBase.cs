using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// Base of the facades over the synced save data: one Srv.SyncData, kept in SyncData.bytes in
/// Application.persistentDataPath. Each part carries the sync id of its last change; a change
/// notice saves the whole record, so a later start reads it back.
/// </summary>
public class SyncDataBase
{
	/// <summary>
	/// A part of the synced save with the sync id of its last change.
	/// </summary>
	public class SyncPart
	{
		public long uid;

		public void OnDataChanged()
		{
			SyncDataBase.OnDataChanged();
		}

		public void OnDataSimpleChanged()
		{
			SyncDataBase.OnDataSimpleChanged();
		}
	}

	/// <summary>
	/// The coins and the install version.
	/// </summary>
	public class DataPart : SyncPart
	{
		public int nCount { get { return Sync.GoldCoin; } set { Sync.GoldCoin = value; } }
		public int nRewindCount { get { return Sync.RewindCoin; } set { Sync.RewindCoin = value; } }
		public string InstallVersion { get { return Sync.InstallVersion; } set { Sync.InstallVersion = value; } }
	}

	/// <summary>
	/// The synced ints, indexed by IntUsage.
	/// </summary>
	public class IntPart : SyncPart
	{
		public RepeatedField<int> nSyncData { get { return Sync.IntData; } }
	}

	/// <summary>
	/// The account's avatars: the worn part of each type and the unlocked ids.
	/// </summary>
	public class AccountPart : SyncPart
	{
		public MapField<int, int> MyAvatar { get { return Sync.AvatarConfig; } }
		public RepeatedField<int> Avatar { get { return Sync.UnlockedAvatars; } }
	}

	internal static Srv.SyncData Sync = new Srv.SyncData();

	public static long uid;
	public static long suid;

	protected static readonly DataPart Data = new DataPart();
	protected static readonly IntPart intData = new IntPart();
	protected static readonly AccountPart nAccountSyncData = new AccountPart();

	/// <summary>
	/// The same record as nAccountSyncData.
	/// </summary>
	protected static AccountPart AccountSync { get { return nAccountSyncData; } }

	protected static Srv.SeasonPlayerData nPlayerSeasonData
	{
		get
		{
			if (Sync.SeasonPlayerData == null)
				Sync.SeasonPlayerData = new Srv.SeasonPlayerData();
			return Sync.SeasonPlayerData;
		}
	}

	protected static int nProgress { get { return Sync.Progress; } set { Sync.Progress = value; } }
	protected static int nLvRewarded { get { return Sync.LevelChestRewarded; } set { Sync.LevelChestRewarded = value; } }
	protected static int nSeasonID { get { return Sync.SeasonId; } set { Sync.SeasonId = value; } }
	protected static int nNationAwardRand { get { return Sync.NationalCompetitionRand; } set { Sync.NationalCompetitionRand = value; } }
	protected static bool bNationAwardRandReset { get { return Sync.NationalCompetitionRandReset; } set { Sync.NationalCompetitionRandReset = value; } }
	protected static int nMedal { get { return Sync.Medal; } set { Sync.Medal = value; } }

	private static string FilePath
	{
		get { return Path.Combine(Application.persistentDataPath, "SyncData.bytes"); }
	}

	/// <summary>
	/// Reads the saved record, or starts a new one when there is none.
	/// </summary>
	public static void Load()
	{
		Sync = File.Exists(FilePath) ? Srv.SyncData.Parser.ParseFrom(File.ReadAllBytes(FilePath)) : new Srv.SyncData();
	}

	/// <summary>
	/// A change that matters to the server: it is saved.
	/// </summary>
	public static void OnDataChanged()
	{
		File.WriteAllBytes(FilePath, Sync.ToByteArray());
	}

	/// <summary>
	/// A change kept with the rest of the record: it is saved the same way.
	/// </summary>
	public static void OnDataSimpleChanged()
	{
		OnDataChanged();
	}
}
