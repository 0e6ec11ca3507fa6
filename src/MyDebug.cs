using UnityEngine;

/// <summary>
/// Log lines in a colour (Unity's rich text).
/// </summary>
public static class MyDebug
{
	public static void LogError(Color color, string message)
	{
		Debug.LogError(string.Format("<color=#{0:X2}{1:X2}{2:X2}>{3}</color>",
			(int)(color.r * 255), (int)(color.g * 255), (int)(color.b * 255), message));
	}
}
