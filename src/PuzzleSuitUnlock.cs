/// <summary>
/// Unlock rule for outfits; pricing comes from the base class.
/// </summary>
public class PuzzleSuitUnlock : AvatarUnlock<PuzzleSuitInfo>
{
    /// <summary>
    /// Unlocking a puzzle suit completes it: every piece is collected.
    /// </summary>
    public override bool Unlock(int id, ref PuzzleSuitInfo item)
    {
        item.Progress = item.ChunksNum;
        return base.Unlock(id, ref item);
    }
}
