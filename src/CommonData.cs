using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The locker's shared data: the items of each kind (as AvatarManager loaded them into their
/// ItemAvatartemManager) and the mode the locker opens in (1 ball, 2 suit, 3 treasure, 4 puzzle,
/// 5 puzzle suit).
/// </summary>
public static class CommonData
{
    public static int n_lockerMode = 1;

    public static IEnumerable<T> List<T>() where T : BaseInfo
    {
        return ItemAvatartemManager<T>.Instance.getAllItemInfos();
    }

    /// <summary>Every item of every kind.</summary>
    public static IEnumerable<BaseInfo> All()
    {
        return List<BallInfo>().Concat<BaseInfo>(List<TreasureChestInfo>()).Concat(List<PuzzleBallInfo>())
            .Concat(List<SuitInfo>()).Concat(List<PuzzleSuitInfo>());
    }
}
