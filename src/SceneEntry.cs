using EVROLIN;

/// <summary>
/// The entry into the match scene: it holds the game logic that plays the levels.
/// </summary>
public class SceneEntry
{
	public static readonly SceneEntry instance = new SceneEntry();

	private readonly GameLogic logic = new GameLogic();

	public GameLogic GetGameLogic()
	{
		return logic;
	}
}
