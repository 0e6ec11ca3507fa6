namespace Common
{
    /// <summary>
    /// A message handed to the game's receivers (IMessageReceiver.ReceiveMessage). From the match
    /// engine it carries the engine's code and its frame.
    /// </summary>
    public class GameMessage
    {
        public enum GameMessageType
        {
            GM_NONE,
            GM_TEST
        }

        public GameMessageType Name;

        public OpCode OpCode;

        public EngineMessages.FrameDetail MessageFrame;

        public void Deconstruct(out OpCode opCode, out EngineMessages.FrameDetail messageFrame)
        {
            opCode = OpCode;
            messageFrame = MessageFrame;
        }
    }
}
