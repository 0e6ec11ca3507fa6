using EngineMessages;

namespace EVROLIN
{
	/// <summary>
	/// What the game logic plays: the match's config and, for a replay, its kind.
	/// </summary>
	public class WorkContext
	{
		public MatchConfig MatchConfig { get; private set; }

		public Scene.OfflineSceneContext.ReplayFlag ReplayFlag { get; private set; }

		public void SetMatchConfig(MatchConfig config, Scene.OfflineSceneContext.ReplayFlag flag)
		{
			MatchConfig = config;
			ReplayFlag = flag;
		}
	}
}
