/*
 * Pairs one game message with its opcode, a frame count that starts at zero and a flag for whether
 * it was handled.
 */
using EngineMessages;
using UnityEngine.Rendering;

class BufferMessage
{
    public OpCode Opcode;
    public Common.GameMessage Message;
    public int FrameCount;
    public bool IsHandled;
    public BufferMessage()
    {
    }
    public BufferMessage(OpCode opcode, Common.GameMessage message)
    {
        this.Opcode = opcode;
        this.Message = message;
        this.FrameCount = 0;
    }
}
