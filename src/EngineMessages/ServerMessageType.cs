/*
 * Names the two kinds of message the server sends: start and frame.
 */
namespace EngineMessages
{
	public enum ServerMessageType
	{
		SERVER_START_MSG,
		SERVER_FRAME_MSG
	}
}
