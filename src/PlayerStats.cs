/// <summary>
/// The player's figures: the level being played.
/// </summary>
public static class PlayerStats
{
	public static int GetCurrentLevelNum()
	{
		return GlobalGameData.loadedLevelNum;
	}
}
