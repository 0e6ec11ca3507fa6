using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum MatchMode
	{
		[OriginalName("Normal")]
		Normal,
		[OriginalName("Sl")]
		Sl,
		[OriginalName("Editor")]
		Editor,
		[OriginalName("TestLevel")]
		TestLevel,
		[OriginalName("Animator")]
		Animator,
		[OriginalName("PlayCine")]
		PlayCine
	}
}
