/// <summary>
/// What the game is doing: in the menus, or playing a level (set by the GameLogic).
/// </summary>
public class GameStateManager
{
	public static readonly GameStateManager instance = new GameStateManager();

	public GameState state;
}
