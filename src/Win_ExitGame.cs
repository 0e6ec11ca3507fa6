using Common;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200026E RID: 622
public class Win_ExitGame : WindowBase
{
	// Token: 0x040010AC RID: 4268
	[SerializeField]
	private Button closeBtn;

	// Token: 0x040010AD RID: 4269
	[SerializeField]
	private Button confirmBtn;
}
