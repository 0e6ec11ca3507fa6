using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum JoystickAxis
	{
		[OriginalName("Horizontal")]
		Horizontal,
		[OriginalName("Vertical")]
		Vertical
	}
}
