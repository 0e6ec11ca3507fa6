using UnityEngine;
using UnityEngine.UI;


namespace FlatBuffers
{
	// Token: 0x020000EC RID: 236
	public static class FlatBufferConstants
	{
		// Token: 0x0400057C RID: 1404
		public const int FileIdentifierLength = 4;

		// Token: 0x0400057D RID: 1405
		public const int SizePrefixLength = 4;
	}
}
