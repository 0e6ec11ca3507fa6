using Common;
using UnityEngine;

// Token: 0x0200026F RID: 623
public class Win_HighlightBanner : WindowBase
{
	// Token: 0x040010AF RID: 4271
	[SerializeField]
	private RectTransform rt;
}
