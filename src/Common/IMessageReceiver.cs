/*
 * Contract for any object that can take a GameMessage through a single call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public interface IMessageReceiver
	{
		void ReceiveMessage(GameMessage message);
	}
}
