using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000105 RID: 261
	public enum MatchPhase
	{
		// Token: 0x04000608 RID: 1544
		[OriginalName("PreMatch")]
		PreMatch,
		// Token: 0x04000609 RID: 1545
		[OriginalName("1StHalf")]
		_1StHalf,
		// Token: 0x0400060A RID: 1546
		[OriginalName("2NdHalf")]
		_2NdHalf,
		// Token: 0x0400060B RID: 1547
		[OriginalName("1StExtraTime")]
		_1StExtraTime,
		// Token: 0x0400060C RID: 1548
		[OriginalName("2NdExtraTime")]
		_2NdExtraTime,
		// Token: 0x0400060D RID: 1549
		[OriginalName("Penalties")]
		Penalties,
		[OriginalName("LOGINING")]
		LOGINING
	}
}
