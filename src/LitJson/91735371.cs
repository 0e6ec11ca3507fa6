using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000087 RID: 135
	internal delegate void ExporterFunc(object obj, JsonWriter writer);
}
