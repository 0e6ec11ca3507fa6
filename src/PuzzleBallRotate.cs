using UnityEngine;

/// <summary>
/// Turns a puzzle ball in the locker's preview; the locker switches it off on a dressed player.
/// </summary>
public class PuzzleBallRotate : MonoBehaviour
{
}
