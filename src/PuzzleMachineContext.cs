/// <summary>
/// The state of the puzzle machine: whether a manual rule is on.
/// </summary>
public class PuzzleMachineContext
{
    public bool isManualRule;
}
