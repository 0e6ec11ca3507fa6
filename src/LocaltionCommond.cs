/// <summary>
/// The keys of the local records.
/// </summary>
public static class LocaltionCommond
{
    public static string RECORD_KEY_PUZZLEID = "PuzzleId_";
    public static string RECORD_KEY_PUZZLESTAR = "PuzzleStar";
}
