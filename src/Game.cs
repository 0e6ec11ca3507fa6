using UnityEngine;

/// <summary>
/// The game's clock: the time of a frame.
/// </summary>
public static class Game
{
	public static float DeltaTime
	{
		get { return Time.deltaTime; }
	}
}
