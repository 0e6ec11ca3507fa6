using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000090 RID: 144
	internal enum Condition
	{
		// Token: 0x04000336 RID: 822
		InArray,
		// Token: 0x04000337 RID: 823
		InObject,
		// Token: 0x04000338 RID: 824
		NotAProperty,
		// Token: 0x04000339 RID: 825
		Property,
		// Token: 0x0400033A RID: 826
		Value
	}
}
