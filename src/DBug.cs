using UnityEngine;

/// <summary>
/// Debug lines by channel: each is written with its channel's name.
/// </summary>
public static class DBug
{
	public const string TEST = "TEST";
	public const string STAGE = "STAGE";

	public static void Log(string channel, string text)
	{
		Debug.Log("[" + channel + "] " + text);
	}

	public static void LogError(string channel, string text)
	{
		Debug.LogError("[" + channel + "] " + text);
	}
}
