using System;
using System.Collections.Generic;
using Common;

/// <summary>
/// Methods shared by the scripts: receivers registered for a kind of game message.
/// </summary>
public static class PublicMethod
{
	private static readonly Dictionary<GameMessage.GameMessageType, Action<GameMessage>> receivers = new Dictionary<GameMessage.GameMessageType, Action<GameMessage>>();

	public static void RegisterMessage(GameMessage.GameMessageType type, Action<GameMessage> receiver)
	{
		receivers.TryGetValue(type, out Action<GameMessage> registered);
		receivers[type] = registered + receiver;
	}

	public static void UnRegisterMessage(GameMessage.GameMessageType type, Action<GameMessage> receiver)
	{
		if (receivers.TryGetValue(type, out Action<GameMessage> registered))
			receivers[type] = registered - receiver;
	}
}
