using System;

namespace EngineMessages
{
	/// <summary>
	/// The frame rate the engine reports at a match's end (ScSlFps): its frames over the seconds
	/// they took, carried as two little-endian values (int frames, float seconds).
	/// </summary>
	public struct SLFps
	{
		public int Frames;

		public float Seconds;

		public float Fps
		{
			get { return Seconds > 0f ? Frames / Seconds : 0f; }
		}

		public byte[] ToBytes()
		{
			var bytes = new byte[8];
			BitConverter.GetBytes(Frames).CopyTo(bytes, 0);
			BitConverter.GetBytes(Seconds).CopyTo(bytes, 4);
			return bytes;
		}

		public static SLFps Parse(byte[] data)
		{
			return new SLFps { Frames = BitConverter.ToInt32(data, 0), Seconds = BitConverter.ToSingle(data, 4) };
		}
	}
}
