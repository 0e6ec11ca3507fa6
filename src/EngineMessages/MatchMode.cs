using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000102 RID: 258
	public enum MatchMode
	{
		// Token: 0x040005F2 RID: 1522
		[OriginalName("Normal")]
		Normal,
		// Token: 0x040005F3 RID: 1523
		[OriginalName("Sl")]
		Sl,
		// Token: 0x040005F4 RID: 1524
		[OriginalName("Editor")]
		Editor,
		// Token: 0x040005F5 RID: 1525
		[OriginalName("TestLevel")]
		TestLevel,
		// Token: 0x040005F6 RID: 1526
		[OriginalName("Animator")]
		Animator,
		// Token: 0x040005F7 RID: 1527
		[OriginalName("PlayCine")]
		PlayCine
	}
}
