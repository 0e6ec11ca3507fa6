using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x020000FF RID: 255
	public enum InputFunction
	{
		// Token: 0x040005C4 RID: 1476
		[OriginalName("Up")]
		Up,
		// Token: 0x040005C5 RID: 1477
		[OriginalName("Right")]
		Right,
		// Token: 0x040005C6 RID: 1478
		[OriginalName("Down")]
		Down,
		// Token: 0x040005C7 RID: 1479
		[OriginalName("Left")]
		Left,
		// Token: 0x040005C8 RID: 1480
		[OriginalName("Longpass")]
		Longpass,
		// Token: 0x040005C9 RID: 1481
		[OriginalName("Highpass")]
		Highpass,
		// Token: 0x040005CA RID: 1482
		[OriginalName("Shortpass")]
		Shortpass,
		// Token: 0x040005CB RID: 1483
		[OriginalName("Shot")]
		Shot,
		// Token: 0x040005CC RID: 1484
		[OriginalName("Keeperrush")]
		Keeperrush,
		// Token: 0x040005CD RID: 1485
		[OriginalName("Sliding")]
		Sliding,
		// Token: 0x040005CE RID: 1486
		[OriginalName("Pressure")]
		Pressure,
		// Token: 0x040005CF RID: 1487
		[OriginalName("Teampressure")]
		Teampressure,
		// Token: 0x040005D0 RID: 1488
		[OriginalName("Switch")]
		Switch,
		// Token: 0x040005D1 RID: 1489
		[OriginalName("Special")]
		Special,
		// Token: 0x040005D2 RID: 1490
		[OriginalName("Sprint")]
		Sprint,
		// Token: 0x040005D3 RID: 1491
		[OriginalName("Dribble")]
		Dribble,
		// Token: 0x040005D4 RID: 1492
		[OriginalName("Select")]
		Select,
		// Token: 0x040005D5 RID: 1493
		[OriginalName("Start")]
		Start,
		// Token: 0x040005D6 RID: 1494
		[OriginalName("Stop")]
		Stop
	}
}
