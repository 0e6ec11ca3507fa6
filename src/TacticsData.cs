/*
 * Tuning values for team tactics, grouped into dribbling, defensive positioning and offensive
 * positioning. Range attributes only bound the Inspector sliders and do not clamp values set from
 * code. Because this is a struct, each assignment copies every field.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct TacticsData
{
	[Range(-3f, 3f)]
	public float Dribble_Centermagnet;
	[Range(-3f, 3f)]
	public float Dribble_Offensiveness;
	[Range(-1f, 1f)]
	public float Position_Defense_Depth_Factor;
	[Range(-1f, 1f)]
	public float Position_Defense_Microfocus_Strength;
	[Range(-1f, 1f)]
	public float Position_Defense_Midfieldfocus;
	[Range(-1f, 1f)]
	public float Position_Defense_Sidefocus_Strength;
	[Range(-1f, 1f)]
	public float Position_Defense_Width_Factor;
	/// <summary>
	/// Offense depth, microfocus and width use the wider -3 to 3 span, while every defense factor
	/// and offense midfield and side focus stay within -1 to 1.
	/// </summary>
	[Range(-3f, 3f)]
	public float Position_Offense_Depth_Factor;
	[Range(-3f, 3f)]
	public float Position_Offense_Microfocus_Strength;
	[Range(-1f, 1f)]
	public float Position_Offense_Midfieldfocus;
	[Range(-1f, 1f)]
	public float Position_Offense_Sidefocus_Strength;
	[Range(-3f, 3f)]
	public float Position_Offense_Width_Factor;
}
