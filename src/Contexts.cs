/// <summary>
/// The game's state contexts, reached through Contexts.sharedInstance.
/// </summary>
public class Contexts
{
    public static readonly Contexts sharedInstance = new Contexts();

    public PuzzleMachineContext puzzleMachine = new PuzzleMachineContext();
}
