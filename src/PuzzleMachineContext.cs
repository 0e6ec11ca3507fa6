/// <summary>
/// The state of the puzzle machine: whether a manual rule is on.
/// </summary>
public class PuzzleMachineContext
{
    public bool isManualRule;
    // The puzzles' resources ship with the game, so they are always downloaded.
    public bool isResDownloadComplete = true;
}
