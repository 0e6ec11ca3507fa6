/*
 * Places one player role at a 2D position. X and Y read straight from Position, so they always
 * match it.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public class FormationEntry
	{
		public SLLevel.PlayerRole Role;

		public Vector2 Position;

		public float X { get { return this.Position.x; } }

		public float Y { get { return this.Position.y; } }

		/// <summary>
		/// Joins the role and the position's own text with one space.
		/// </summary>
		public override string ToString()
		{
			return this.Role + " " + this.Position;
		}
	}
}
