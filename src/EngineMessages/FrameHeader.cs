/*
 * Plain mutable header naming a frame's step, message kind, object and player.
 */
namespace EngineMessages
{
	public class FrameHeader
	{
		public int FrameId;

		/// <summary>A ServerMessageType.</summary>
		public int MsgId;

		public short ObjId;

		public int PlayerId;
	}
}
