using UnityEngine;

/// <summary>
/// Tells the game's server of the player's progress; there is no server here, so a message is a
/// log line.
/// </summary>
public static class MsgSender
{
    public static void SendPuzzleSuitCollect(int index)
    {
        Debug.Log("MsgSender: puzzle suit " + index + " collected");
    }
}
