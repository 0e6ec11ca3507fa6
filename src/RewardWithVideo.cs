using UnityEngine;

/// <summary>
/// A rewarded-video offer on a window; RewindType names the rewinds that a failed level offers.
/// </summary>
public class RewardWithVideo : MonoBehaviour
{
    public enum RewindType
    {
        HeartLoad,
        TimeReract,
        ReStart
    }
}
