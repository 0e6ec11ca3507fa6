using EngineMessages;
using I2.Loc;
using SLMacro.DataTable.Server;
using UnityEngine;
using UnityLog;

namespace EVROLIN
{
	/// <summary>
	/// Unlike the auto-properties below, this public field is serialized by Unity.
	/// </summary>
	public class PlayerInfo : MonoBehaviour
	{
		public EngineMessages.PlayerData PlayerData { get; set; }

		public int TeamId { get; set; }

		public int PlayerId { get; set; }

		public bool IsHero;
	}
}
