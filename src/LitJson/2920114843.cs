using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000089 RID: 137
	internal delegate object ImporterFunc(object input);
}
