using System;

public static class BaseMessageHandler
{
	/// <summary>
	/// A recorded state block as a frame carries it: its ints, little-endian, one after another.
	/// </summary>
	public static byte[] ProtoMessageToByte(int[] states)
	{
		byte[] bytes = new byte[states.Length * sizeof(int)];
		Buffer.BlockCopy(states, 0, bytes, 0, bytes.Length);
		return bytes;
	}
}
