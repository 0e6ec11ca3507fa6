/// <summary>
/// Names what the game is doing: menus, playing, training or retrying.
/// </summary>
public enum GameState
{
	Menu,
	Playing,
	Training,
	Retry
}
