using EngineMessages;
using UnityEngine.Rendering;

struct BufferMessage
{
    public OpCode Opcode;
    public object Message;
    public int FrameCount;
    public BufferMessage(OpCode opcode, object message)
    {
        this.Opcode = opcode;
        this.Message = message;
        // FrameCount always starts at zero, because the constructor takes only the opcode and the
        // message.
        this.FrameCount = 0;
    }
}
