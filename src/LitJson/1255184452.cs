using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000088 RID: 136
	public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
}
