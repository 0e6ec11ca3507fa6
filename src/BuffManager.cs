using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffManager : Common.Singleton<BuffManager>
{
	public int WinCombo
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public BuffConfig BuffConfig { get; private set; }

	public void Init()
	{
	}

	public Sprite GetIcon(int id)
	{
		return null;
	}

	private void CheckUpdate(bool forceUpdate = false)
	{
	}

	public bool Available()
	{
		return false;
	}

	public bool CheckPrompt()
	{
		return false;
	}

	public void SetPrompted()
	{
	}

	public bool HasBuff(BuffManager.BuffID id)
	{
		return false;
	}

	public bool HasAnyBuff()
	{
		return false;
	}

	public bool AutoForceShootAvailable
	{
		get
		{
			return false;
		}
		set
		{
		}
	}

	public BuffManager.BuffID BonusItemBuff { get; set; }

	public Sprite GetBuffItemIcon()
	{
		return null;
	}

	private Sprite[] BuffIcons;

	/// <summary>
	/// Upper bound on buffs held at once.
	/// </summary>
	public const int MAX_BUFF_COUNT = 3;

	public const bool SINGLE_BUFF = false;

	/// <summary>
	/// Sight angle used when no sight buff applies.
	/// </summary>
	public float DefaultSightAngle;

	public float[] SightAngleDelta;

	/// <summary>
	/// Last-ditch survival times in milliseconds; unsigned, so they can never be negative.
	/// </summary>
	public uint[] LastDitchTimeMS;

	public uint DefaultLastDitchTimeMS;

	public List<BuffManager.BuffID> BuffSet;

	private bool[] Buff;

	private int _winCombo;

	private string[] buffIcons;

	private bool _autoForceShootAvailable;

	private Sprite[] BuffItemIcons;

	/// <summary>
	/// Count must stay last: its value, 11, equals the number of members above it, None included.
	/// </summary>
	[Serializable]
	public enum BuffID
	{
		None,
		/// <summary>
		/// The three sight and three last-ditch tiers are listed in ascending order, so each
		/// group's ids are consecutive.
		/// </summary>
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
