using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000093 RID: 147
	internal class FsmContext
	{
		// Token: 0x0400034C RID: 844
		public bool Return;

		// Token: 0x0400034D RID: 845
		public int NextState;

		// Token: 0x0400034E RID: 846
		public Lexer L;

		// Token: 0x0400034F RID: 847
		public int StateStack;
	}
}
