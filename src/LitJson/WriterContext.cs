using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000091 RID: 145
	internal class WriterContext
	{
		// Token: 0x0400033B RID: 827
		public int Count;

		// Token: 0x0400033C RID: 828
		public bool InArray;

		// Token: 0x0400033D RID: 829
		public bool InObject;

		// Token: 0x0400033E RID: 830
		public bool ExpectingValue;

		// Token: 0x0400033F RID: 831
		public int Padding;
	}
}
