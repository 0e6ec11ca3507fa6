namespace Common
{
    /// <summary>
    /// A message handed to the game's receivers (IMessageReceiver.ReceiveMessage).
    /// </summary>
    public class GameMessage
    {
    }
}
