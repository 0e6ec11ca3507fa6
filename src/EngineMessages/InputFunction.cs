using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum InputFunction
	{
		[OriginalName("Up")]
		Up,
		[OriginalName("Right")]
		Right,
		[OriginalName("Down")]
		Down,
		[OriginalName("Left")]
		Left,
		[OriginalName("Longpass")]
		Longpass,
		[OriginalName("Highpass")]
		Highpass,
		[OriginalName("Shortpass")]
		Shortpass,
		[OriginalName("Shot")]
		Shot,
		[OriginalName("Keeperrush")]
		Keeperrush,
		[OriginalName("Sliding")]
		Sliding,
		[OriginalName("Pressure")]
		Pressure,
		[OriginalName("Teampressure")]
		Teampressure,
		[OriginalName("Switch")]
		Switch,
		[OriginalName("Special")]
		Special,
		[OriginalName("Sprint")]
		Sprint,
		[OriginalName("Dribble")]
		Dribble,
		[OriginalName("Select")]
		Select,
		[OriginalName("Start")]
		Start,
		[OriginalName("Stop")]
		Stop
	}
}
