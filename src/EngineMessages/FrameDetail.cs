using System.Collections.Generic;

namespace EngineMessages
{
	/// <summary>
	/// One step of the match engine as the game receives it: the header says which step and what
	/// kind (ServerMessageType); Messages carries the engine's messages of that step, and
	/// FrameServantStates the positions of the ball and the athletes (little-endian ints in
	/// millimetres: x, y, z of the ball, then of each athlete in the start order).
	/// </summary>
	public struct FrameDetail
	{
		public FrameHeader FrameHeader;

		public List<EngineMessage> Messages;

		public byte[] FrameServantStates;

		/// <summary>The kind of the frame (a ServerMessageType), as the recorded frames name it.</summary>
		public int FuncId;

		public List<byte[]> FrameCollisionInfo;

		public List<int> FrameAngerMana;

		public List<int> FrameHPOwner;

		/// <summary>The players' inputs of the frame (an InputData).</summary>
		public byte[] FrameInput;

		public PlayerFrameHeader PlayerFrameHeader;

		// A frame is a value (callers hold it as Nullable<FrameDetail>); compared, its fields are. A
		// frame compared with null is never null.
		public static bool operator ==(FrameDetail a, FrameDetail b) { return a.Equals(b); }

		public static bool operator !=(FrameDetail a, FrameDetail b) { return !a.Equals(b); }

		public override bool Equals(object other) { return base.Equals(other); }

		public override int GetHashCode() { return base.GetHashCode(); }
	}
}
