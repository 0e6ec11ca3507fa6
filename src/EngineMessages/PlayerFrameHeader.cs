namespace EngineMessages
{
	/// <summary>
	/// The frame and object of the player a frame's message came from.
	/// </summary>
	public struct PlayerFrameHeader
	{
		public int FrameId;

		public short ObjId;
	}
}
