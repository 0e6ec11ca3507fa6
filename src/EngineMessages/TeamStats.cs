using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000106 RID: 262
	public enum TeamStats
	{
		// Token: 0x0400060F RID: 1551
		[OriginalName("ScoreCount")]
		ScoreCount,
		// Token: 0x04000610 RID: 1552
		[OriginalName("ShootCount")]
		ShootCount,
		// Token: 0x04000611 RID: 1553
		[OriginalName("FreekickCount")]
		FreekickCount,
		// Token: 0x04000612 RID: 1554
		[OriginalName("CornerkickCount")]
		CornerkickCount,
		// Token: 0x04000613 RID: 1555
		[OriginalName("FoulCount")]
		FoulCount
	}
}
