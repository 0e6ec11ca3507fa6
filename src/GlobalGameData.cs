/// <summary>
/// What the game has loaded: the level the match plays (set by the match at its start).
/// </summary>
public static class GlobalGameData
{
	public static int loadedLevelNum;
}
