/*
 * Enums for engine messages serialized with Google Protobuf. Each OriginalName attribute holds the
 * value's name in the proto definition, while the C# member can use a shorter name, such as
 * Excited for CELEBRATION_EXCITED. Values are numbered in order from 0.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf.Reflection;
using UnityEngine;

namespace EngineMessages
{
	/// <summary>
	/// Values run from 0 to 7. None is 0, the value an unset protobuf enum field reads as.
	/// </summary>
	public enum CelebrationType : int
	{
		[OriginalName("None")]
		None,
		[OriginalName("CELEBRATION_EXCITED")]
		Excited,
		[OriginalName("CELEBRATION_UNEXCITED")]
		Unexcited,
		[OriginalName("CELEBRATION_HASTY")]
		Hasty,
		[OriginalName("CELEBRATION_LEFT")]
		Left,
		[OriginalName("CELEBRATION_RIGHT")]
		Right,
		[OriginalName("CELEBRATION_UP")]
		Up,
		[OriginalName("CELEBRATION_DOWN")]
		Down
	}

	public enum CollisionShapeType : int
	{
		[OriginalName("Box")]
		Box,
		[OriginalName("Sphere")]
		Sphere,
		[OriginalName("Capsule")]
		Capsule
	}

	public enum GameMode : int
	{
		[OriginalName("Normal")]
		Normal,
		[OriginalName("KickOff")]
		KickOff,
		[OriginalName("GoalKick")]
		GoalKick,
		[OriginalName("FreeKick")]
		FreeKick,
		[OriginalName("Corner")]
		Corner,
		[OriginalName("ThrowIn")]
		ThrowIn,
		[OriginalName("Penalty")]
		Penalty
	}

	/// <summary>
	/// The attribute keeps the exact Joyaxismotion spelling, so renaming the C# member leaves the
	/// serialized name unchanged.
	/// </summary>
	public enum InputEventType : int
	{
		[OriginalName("KeyDown")]
		KeyDown,
		[OriginalName("KeyUp")]
		KeyUp,
		[OriginalName("Joyaxismotion")]
		Joyaxismotion
	}
}
