using UnityEngine;

/// <summary>
/// A treasure chest of the locker's ball pages, opened with keys or a video.
/// </summary>
public class TreasureChestInfo : BallInfo
{
    public Sprite TreasureChestIcon;
    public Sprite KeyIcon;
}
