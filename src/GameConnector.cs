using System;
using System.Collections.Generic;
using Common;
using Google.Protobuf;

/// <summary>
/// The game's link to the match engine. No server is set (CommonConfig.ServerIp), so the link is
/// the engine running in process (EngineManager): a send reaches it while a match is loaded, and
/// what it answers goes to every handler added here.
/// </summary>
public static class GameConnector
{
	private static readonly List<Action<GameMessage>> handlers = new List<Action<GameMessage>>();

	public static void AddGameMessageHandler(Action<GameMessage> handler)
	{
		handlers.Add(handler);
	}

	public static void RemoveGameMessageHandler(Action<GameMessage> handler)
	{
		handlers.Remove(handler);
	}

	/// <summary>
	/// Hands the message to the engine; false when no engine is there to take it.
	/// </summary>
	public static bool Send(OpCode code, IMessage message)
	{
		if (EngineManager.Instance == null)
			return false;
		EngineManager.Instance.Receive(code, message);
		return true;
	}

	public static void Dispatch(GameMessage message)
	{
		foreach (var handler in handlers.ToArray())
			handler(message);
	}
}
