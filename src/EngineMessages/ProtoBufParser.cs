using Google.Protobuf;

namespace EngineMessages
{
	/// <summary>
	/// Reads the protobuf message of an engine message's bytes, from pos to the end; pos is moved past
	/// what was read.
	/// </summary>
	public static class ProtoBufParser
	{
		public static void Parse<T>(byte[] data, out T message, ref int pos) where T : IMessage<T>, new()
		{
			message = new T();
			var input = new CodedInputStream(data, pos, data.Length - pos);
			message.MergeFrom(input);
			pos += (int)input.Position;
		}
	}
}
