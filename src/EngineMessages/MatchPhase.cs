using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum MatchPhase
	{
		[OriginalName("PreMatch")]
		PreMatch,
		[OriginalName("1StHalf")]
		_1StHalf,
		[OriginalName("2NdHalf")]
		_2NdHalf,
		[OriginalName("1StExtraTime")]
		_1StExtraTime,
		[OriginalName("2NdExtraTime")]
		_2NdExtraTime,
		[OriginalName("Penalties")]
		Penalties,
		[OriginalName("LOGINING")]
		LOGINING
	}
}
