/// <summary>
/// Unlock rule for outfits; pricing comes from the base class.
/// </summary>
public class PuzzleSuitUnlock : AvatarUnlock<PuzzleSuitInfo>
{
    public override bool Unlock(int id, ref PuzzleSuitInfo item)
    {

        bool a = default(bool);
        return a;
    }
}
