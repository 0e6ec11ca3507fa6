using System.Collections.Generic;
using EngineMessages;

namespace SLLevel
{
	/// <summary>
	/// A recorded failure as the replay viewer reads it from JSON (LitJson): a file's LocalData
	/// entries, each holding the recording (Data, whose Frames are the match's frames) and the
	/// header its frames were sent with.
	/// </summary>
	public struct CineData
	{
		public List<Local> LocalData;

		public List<Frame> Frames;

		public class Local
		{
			public CineData? Data;

			public FrameHeader FrameHeader;
		}

		/// <summary>
		/// One frame: its number, its kind (a ServerMessageType), the object and player it is for,
		/// and its states as the frame carries them (ServantStates: the ball's x, y, z, then each
		/// athlete's, in millimetres).
		/// </summary>
		public class Frame
		{
			public int Frm;

			public int FuncId;

			public FrameParam Param;

			public int[] ServantStates;

			public int[] RelStates;

			public List<int> ManaAnger;
		}

		public class FrameParam
		{
			public int ObjId;

			public int PlayerId;
		}
	}
}
