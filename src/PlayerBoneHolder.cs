using UnityEngine;

/// <summary>
/// Holds a player's bones where the trail effects attach; TrailEffect keeps the opened ones.
/// </summary>
public class PlayerBoneHolder : MonoBehaviour
{
}
