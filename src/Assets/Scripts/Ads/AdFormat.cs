/*
 * Lists ad formats; Count is the last value, 3, equal to the number of formats before it.
 */
using Assets.Scripts.Ads;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Assets.Scripts.Ads
{
	public enum AdFormat : int
	{
		Banner,
		Rewarded,
		Interstitial,
		Count
	}
}
