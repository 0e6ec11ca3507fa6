using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum TeamStats
	{
		[OriginalName("ScoreCount")]
		ScoreCount,
		[OriginalName("ShootCount")]
		ShootCount,
		[OriginalName("FreekickCount")]
		FreekickCount,
		[OriginalName("CornerkickCount")]
		CornerkickCount,
		[OriginalName("FoulCount")]
		FoulCount
	}
}
