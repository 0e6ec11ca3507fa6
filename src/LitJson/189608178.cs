using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x0200008A RID: 138
	public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
}
