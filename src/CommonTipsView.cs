using UnityEngine;

/// <summary>
/// A short tip shown to the player.
/// </summary>
public static class CommonTipsView
{
    public static void Show(string text)
    {
        Debug.Log("Tips: " + text);
    }
}
