using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000084 RID: 132
	internal struct PropertyMetadata
	{
		// Token: 0x040002E4 RID: 740
		public MemberInfo Info;

		// Token: 0x040002E5 RID: 741
		public bool IsField;

		// Token: 0x040002E6 RID: 742
		public Type Type;
	}
}
