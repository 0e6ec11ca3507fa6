using System.Collections.Generic;

/// <summary>
/// Unlock and price rules for balls.
/// </summary>
public class PuzzleBallUnlock : AvatarUnlock<PuzzleBallInfo>
{
    /// <summary>
    /// Unlocking a puzzle ball completes its puzzle: every chunk is collected.
    /// </summary>
    public override bool Unlock(int id, ref PuzzleBallInfo item)
    {
        item.Progress = item.ChunksNum;
        return base.Unlock(id, ref item);
    }

    /// <summary>
    /// Chooses the current price from the list of unlock prices based on the infos.
    /// </summary>
    public override int getCurrentPrice(List<PuzzleBallInfo> infos, List<int> unlockPrice)
    {
        return base.getCurrentPrice(infos, unlockPrice);
    }
}
