namespace Scene
{
	/// <summary>
	/// The offline match scene's context: whether what it shows is a replay, and of what kind.
	/// </summary>
	public class OfflineSceneContext
	{
		public enum ReplayFlag
		{
			MATCH_1V1,
			NORMAL_REPLAY
		}

		public static readonly OfflineSceneContext instance = new OfflineSceneContext();

		public ReplayFlag replayFlag;
	}
}
