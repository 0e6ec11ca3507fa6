using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000103 RID: 259
	public enum MatchState
	{
		// Token: 0x040005F9 RID: 1529
		[OriginalName("Playing")]
		Playing,
		// Token: 0x040005FA RID: 1530
		[OriginalName("Cinematics")]
		Cinematics,
		// Token: 0x040005FB RID: 1531
		[OriginalName("PlacementThrowin")]
		PlacementThrowin = 4,
		// Token: 0x040005FC RID: 1532
		[OriginalName("PlacementFreeKick")]
		PlacementFreeKick,
		// Token: 0x040005FD RID: 1533
		[OriginalName("PlacementCornor")]
		PlacementCornor,
		// Token: 0x040005FE RID: 1534
		[OriginalName("PlacementGoalKick")]
		PlacementGoalKick,
		// Token: 0x040005FF RID: 1535
		[OriginalName("PlacementPenalty")]
		PlacementPenalty,
		// Token: 0x04000600 RID: 1536
		[OriginalName("PlacementTestShot")]
		PlacementTestShot,
		// Token: 0x04000601 RID: 1537
		[OriginalName("PlacementFreeKickNoWall")]
		PlacementFreeKickNoWall
	}
}
