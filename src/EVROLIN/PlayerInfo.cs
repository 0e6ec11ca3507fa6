/*
 * Holds a player's data, team id and player id, plus a public IsHero flag, as a component on a
 * GameObject.
 */
using EngineMessages;
using UnityEngine;

namespace EVROLIN
{
	public class PlayerInfo : MonoBehaviour
	{
		public Common.PlayerData PlayerData { get; set; }

		public int TeamId { get; set; }

		public int PlayerId { get; set; }

		public bool IsHero;
	}
}
