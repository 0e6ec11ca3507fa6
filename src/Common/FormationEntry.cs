using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// A reference type, so an entry held in two places shares its changes.
	/// </summary>
	public class FormationEntry
	{
		public SLLevel.PlayerRole Role;

		public Vector2 Position;
	}
}
