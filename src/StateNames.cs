/// <summary>
/// The names of the state variables kept by StateDataManager.
/// </summary>
public static class StateNames
{
	public const string isAnalyticsKickOff = "isAnalyticsKickOff";
}
