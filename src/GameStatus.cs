/// <summary>
/// Holds the current Status in one static property shared by all code; until something sets it, it
/// reads InMatch, the enum's zero value.
/// </summary>
public class GameStatus
{
	public static GameStatus.Status CurrentState { get; set; }

	public enum Status
	{
		InMatch,
		MatchEnd,
		LevelTour,
		Others
	}
}
