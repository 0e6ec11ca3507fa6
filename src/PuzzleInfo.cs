/// <summary>
/// A puzzle (a level): its id, and whether it is the final mail, the one whose stars are recorded.
/// </summary>
public class PuzzleInfo
{
    public int Id;
    public bool IsFinalMail;
}
