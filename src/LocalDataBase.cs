using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// Base of the facades over the data kept on the device: one Srv.LocalSave, kept in
/// LocalSave.bytes in Application.persistentDataPath. A change notice saves it, so a later start
/// reads it back.
/// </summary>
public class LocalDataBase
{
	/// <summary>
	/// The scenes whose timeline prize was given.
	/// </summary>
	public class DataPart
	{
		public RepeatedField<int> nHavePrizedSceneID
		{
			get { return Local.TimelinePrizedScenes; }
			set { Local.TimelinePrizedScenes.Clear(); Local.TimelinePrizedScenes.Add(value); }
		}
	}

	/// <summary>
	/// The energy ints, indexed by Srv.EnergyData.
	/// </summary>
	public class EnergyPart
	{
		public RepeatedField<int> nEnergyData { get { return Local.EnergyInt; } }
	}

	internal static Srv.LocalSave Local = new Srv.LocalSave();

	protected static readonly DataPart Data = new DataPart();
	protected static readonly EnergyPart DataEnergy = new EnergyPart();

	protected static Srv.AccoutInfo DataAccount { get { return Local.AccountInfo; } set { Local.AccountInfo = value; } }
	protected static Srv.GuildAllInfo DataGuild { get { return Local.GuildInfo; } set { Local.GuildInfo = value; } }

	/// <summary>
	/// The day-hour id of the energy request's expiry, 0 when there is none.
	/// </summary>
	protected static int reqEnergyDayPID
	{
		get { return Local.EnergyRequestRemainTime.Count > 0 ? Local.EnergyRequestRemainTime[0] : 0; }
		set { Local.EnergyRequestRemainTime.Clear(); Local.EnergyRequestRemainTime.Add(value); }
	}

	/// <summary>
	/// 1 once the guild unlock popup was shown.
	/// </summary>
	protected static int unlockPopup
	{
		get { return Local.GuildUnlockPopuped ? 1 : 0; }
		set { Local.GuildUnlockPopuped = value == 1; }
	}

	private static string FilePath
	{
		get { return Path.Combine(Application.persistentDataPath, "LocalSave.bytes"); }
	}

	/// <summary>
	/// Reads the saved record, or starts a new one when there is none.
	/// </summary>
	public static void Load()
	{
		Local = File.Exists(FilePath) ? Srv.LocalSave.Parser.ParseFrom(File.ReadAllBytes(FilePath)) : new Srv.LocalSave();
	}

	public static void OnDataSimpleChanged()
	{
		File.WriteAllBytes(FilePath, Local.ToByteArray());
	}
}
