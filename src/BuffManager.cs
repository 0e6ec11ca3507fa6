/*
 * Decides which buffs the player holds from the current BuffConfig, and keeps a win streak and the
 * last prompted offer id in the synced save. HasBuff and HasAnyBuff rebuild the flags on each
 * call, so their answers follow the clock and game progress. Init must run first, and CheckUpdate
 * runs it if the flag array is missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffManager : Common.Singleton<BuffManager>
{
	/// <summary>
	/// Kept in the synced save's buff record.
	/// </summary>
	public int WinCombo
	{
		get
		{
			return this._winCombo;
		}
		set
		{
			this._winCombo = value;
			// Writes through to the save and marks it changed, so the streak is synced.
			BuffManager.Saved.WinCombo = value;
			SyncDataBase.OnDataSimpleChanged();
		}
	}

	public BuffConfig BuffConfig { get; private set; }

	private static Srv.BuffData Saved
	{
		get
		{
			// Creates the record on first use, so reads and writes never hit null.
			if (SyncDataBase.Sync.Buff == null)
				SyncDataBase.Sync.Buff = new Srv.BuffData();
			return SyncDataBase.Sync.Buff;
		}
	}

	public void Init()
	{
		this.Buff = new bool[(int)BuffManager.BuffID.Count];
		this.BuffSet = new List<BuffManager.BuffID>();
		// Sets the field directly and skips the setter, so loading raises no sync change.
		this._winCombo = BuffManager.Saved.WinCombo;
		this.CheckUpdate(true);
	}

	public Sprite GetIcon(int id)
	{
		return null;
	}

	/// <summary>
	/// The buffs held are the current offer's, at most MAX_BUFF_COUNT of them, while it is available.
	/// </summary>
	private void CheckUpdate(bool forceUpdate = false)
	{
		if (this.Buff == null)
			this.Init();
		// Clears first, so an offer that has lapsed leaves no buff set.
		Array.Clear(this.Buff, 0, this.Buff.Length);
		this.BuffSet.Clear();
		if (!this.Available())
			return;
		foreach (int id in this.BuffConfig.buffs)
		{
			// With buffs [1, 4, 7, 8], only 1, 4 and 7 are taken.
			if (this.BuffSet.Count == MAX_BUFF_COUNT)
				break;
			this.BuffSet.Add((BuffManager.BuffID)id);
			// Each id indexes Buff directly, so it must be below Count.
			this.Buff[id] = true;
		}
	}

	public bool Available()
	{
		DateTime now = DateTime.Now;
		// Start is inclusive and end exclusive, both compared in local time.
		return this.BuffConfig != null && now >= this.BuffConfig.startTime && now < this.BuffConfig.endTime && GameProgress.Progress >= this.BuffConfig.levelLimit;
	}

	/// <summary>
	/// True when an available offer has not been shown to the player yet.
	/// </summary>
	public bool CheckPrompt()
	{
		return this.Available() && this.BuffConfig.id > BuffManager.Saved.MaxPromptedId;
	}

	public void SetPrompted()
	{
		if (this.BuffConfig == null)
			return;
		// Overwrites with the current id, even if it is lower.
		BuffManager.Saved.MaxPromptedId = this.BuffConfig.id;
		SyncDataBase.OnDataSimpleChanged();
	}

	public bool HasBuff(BuffManager.BuffID id)
	{
		this.CheckUpdate();
		return this.Buff[(int)id];
	}

	public bool HasAnyBuff()
	{
		this.CheckUpdate();
		return this.BuffSet.Count > 0;
	}

	public bool AutoForceShootAvailable
	{
		get
		{
			return this._autoForceShootAvailable;
		}
		set
		{
			this._autoForceShootAvailable = value;
		}
	}

	public BuffManager.BuffID BonusItemBuff { get; set; }

	public Sprite GetBuffItemIcon()
	{
		return null;
	}

	private Sprite[] BuffIcons;

	public const int MAX_BUFF_COUNT = 3;

	public const bool SINGLE_BUFF = false;

	public float DefaultSightAngle;

	public float[] SightAngleDelta;

	public uint[] LastDitchTimeMS;

	public uint DefaultLastDitchTimeMS;

	public List<BuffManager.BuffID> BuffSet;

	private bool[] Buff;

	private int _winCombo;

	private string[] buffIcons;

	private bool _autoForceShootAvailable;

	private Sprite[] BuffItemIcons;

	[Serializable]
	public enum BuffID
	{
		None,
		SightStrengthen1,
		SightStrengthen2,
		SightStrengthen3,
		LastDitch1,
		LastDitch2,
		LastDitch3,
		HeroStrengthen,
		AutoForceShoot,
		ExtraHeroStar,
		AutoRewind,
		Count
	}
}
