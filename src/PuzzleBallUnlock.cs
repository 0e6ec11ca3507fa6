using System.Collections.Generic;

/// <summary>
/// Unlock and price rules for balls.
/// </summary>
public class PuzzleBallUnlock : AvatarUnlock<PuzzleBallInfo>
{
    public override bool Unlock(int id, ref PuzzleBallInfo item)
    {

        bool a = default(bool);
        return a;
    }

    /// <summary>
    /// Chooses the current price from the list of unlock prices based on the infos.
    /// </summary>
    public override int getCurrentPrice(List<PuzzleBallInfo> infos, List<int> unlockPrice)
    {

        int a = default(int);
        return a;
    }
}
