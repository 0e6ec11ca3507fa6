using UnityEngine;
using UnityEngine.UI;


namespace FlatBuffers
{
	// Token: 0x020000F1 RID: 241
	public struct Struct
	{
		// Token: 0x04000581 RID: 1409
		public int bb_pos;

		// Token: 0x04000582 RID: 1410
		public ByteBuffer bb;
	}
}
