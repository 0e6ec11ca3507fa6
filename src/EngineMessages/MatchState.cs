using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum MatchState
	{
		[OriginalName("Playing")]
		Playing,
		[OriginalName("Cinematics")]
		Cinematics,
		[OriginalName("PlacementThrowin")]
		PlacementThrowin = 4,
		[OriginalName("PlacementFreeKick")]
		PlacementFreeKick,
		[OriginalName("PlacementCornor")]
		PlacementCornor,
		[OriginalName("PlacementGoalKick")]
		PlacementGoalKick,
		[OriginalName("PlacementPenalty")]
		PlacementPenalty,
		[OriginalName("PlacementTestShot")]
		PlacementTestShot,
		[OriginalName("PlacementFreeKickNoWall")]
		PlacementFreeKickNoWall
	}
}
