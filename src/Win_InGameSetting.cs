using Common;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x02000270 RID: 624
public class Win_InGameSetting : WindowBase
{
	// Token: 0x040010B0 RID: 4272
	public Button closeBtn;

	// Token: 0x040010B1 RID: 4273
	public Button soundBtn;

	// Token: 0x040010B2 RID: 4274
	public Image soundOn;

	// Token: 0x040010B3 RID: 4275
	public Image soundOff;

	// Token: 0x040010B4 RID: 4276
	public Button vibrateBtn;

	// Token: 0x040010B5 RID: 4277
	public Image vibrateOn;

	// Token: 0x040010B6 RID: 4278
	public Image vibrateOff;

	// Token: 0x040010B7 RID: 4279
	[SerializeField]
	private Button restartBtn;
}
