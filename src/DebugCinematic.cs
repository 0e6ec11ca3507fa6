/// <summary>
/// The tutorial recorder's setting: the level whose touches DebugCineData records (-1, no level, by
/// default; a developer sets it).
/// </summary>
public static class DebugCinematic
{
	public static int LevelNumber = -1;
}
