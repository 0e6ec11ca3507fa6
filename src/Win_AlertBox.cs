using Common;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

// Token: 0x0200026C RID: 620
public class Win_AlertBox : WindowBase
{
	// Token: 0x040010A5 RID: 4261
	[SerializeField]
	private StringID titleText;

	// Token: 0x040010A6 RID: 4262
	[SerializeField]
	private StringID content;

	// Token: 0x040010A7 RID: 4263
	[SerializeField]
	private Button confirmBtn;

	// Token: 0x0200026D RID: 621
	public class AlertBoxParameter
	{
		// Token: 0x040010A8 RID: 4264
		public string Title;

		// Token: 0x040010A9 RID: 4265
		public string Content;

		// Token: 0x040010AA RID: 4266
		public string ContentParam;

		// Token: 0x040010AB RID: 4267
		public UnityAction Callback;
	}
}
