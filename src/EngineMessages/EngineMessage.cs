namespace EngineMessages
{
	/// <summary>A message of the engine inside a frame: its code and its protobuf bytes.</summary>
	public class EngineMessage
	{
		public OpCode OpCode;

		public byte[] Data;
	}
}
