using UnityEngine;
using UnityEngine.UI;


namespace FlatBuffers
{
	// Token: 0x020000ED RID: 237
	public interface IFlatbufferObject
	{
		// Token: 0x1700021A RID: 538
		// (get) Token: 0x06000AD5 RID: 2773
		ByteBuffer ByteBuffer { get; }

		// Token: 0x06000AD4 RID: 2772
		void __init(int _i, ByteBuffer _bb);
	}
}
