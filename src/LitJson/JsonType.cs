using System;
using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x0200007F RID: 127
	public enum JsonType
	{
		// Token: 0x040002D1 RID: 721
		None,
		// Token: 0x040002D2 RID: 722
		Object,
		// Token: 0x040002D3 RID: 723
		Array,
		// Token: 0x040002D4 RID: 724
		String,
		// Token: 0x040002D5 RID: 725
		Int,
		// Token: 0x040002D6 RID: 726
		Long,
		// Token: 0x040002D7 RID: 727
		Double,
		// Token: 0x040002D8 RID: 728
		Boolean
	}
}
