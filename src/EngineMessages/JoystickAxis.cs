using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000100 RID: 256
	public enum JoystickAxis
	{
		// Token: 0x040005D8 RID: 1496
		[OriginalName("Horizontal")]
		Horizontal,
		// Token: 0x040005D9 RID: 1497
		[OriginalName("Vertical")]
		Vertical
	}
}
