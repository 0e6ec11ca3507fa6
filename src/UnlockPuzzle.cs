/// <summary>
/// The id cuts of the puzzle items: puzzle ball ids start after PuzzleMarkCut * PuzzleBallToSuitCut.
/// </summary>
public enum UnlockPuzzle
{
    PuzzleMarkCut = 3,
    PuzzleBallToSuitCut = 100
}
