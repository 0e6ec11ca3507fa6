using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x0200008B RID: 139
	public delegate IJsonWrapper WrapperFactory();
}
