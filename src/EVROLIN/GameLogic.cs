using System.Collections;
using Common;
using PriviRen.Net;
using UnityEngine;

namespace EVROLIN
{
	/// <summary>
	/// Plays a level: it opens the match view on the level. A win moves the progress on, removes
	/// the view and opens the win window (and the puzzle-suit reward when the win adds a piece to a
	/// suit); a loss opens the fail popup over the match, whose rewind goes back to the last kick and
	/// whose retry plays the level again.
	/// </summary>
	public class GameLogic
	{
		public Match Match { get; private set; }

		public WorkContext workcontext = new WorkContext();

		public void StartLevel(int levelId)
		{
			// The loading window shows while the match view loads and the engine starts the level.
			var loading = new LoadingSceneProgress();
			WindowManager.Instance.Open<Win_Loading>(WindowID.Win_Loading, window => window.loadingProgress = loading);
			Match = Object.Instantiate(Resources.Load<GameObject>("Match")).GetComponentInChildren<Match>();
			loading.progress = 0.5f;
			Match.OnMatchStart += () => loading.progress = 1f;
			Match.OnMatchStart += BannerSwitch.inst.StartWorking;
			Match.LevelId = levelId;
			NetworkManager.instance.GameLevel = levelId;
			GameStateManager.instance.state = GameState.Playing;
			while (GameManager.Instance.m_EachStageData.Count < levelId)
				GameManager.Instance.m_EachStageData.Add(new GameManager.StageData());
			Match.OnLevelSucceedEvent += OnLevelSucceed;
			Match.OnLevelFailedEvent += OnLevelFailed;
		}

		private void OnLevelSucceed(int levelId)
		{
			BannerSwitch.inst.StopWorking();
			GameProgress.Progress = levelId;
			GameManager.Instance.m_UserInfo.stage = levelId + 1;
			Match.StartCoroutine(CloseMatch(Match.transform.root.gameObject, levelId));
		}

		private IEnumerator CloseMatch(GameObject view, int levelId)
		{
			yield return new WaitForSeconds(1f);
			Object.Destroy(view);
			GameStateManager.instance.state = GameState.Menu;
			var gameView = new GameView(levelId, GameManager.Instance.m_EachStageData[levelId - 1].trynum);
			WindowManager.Instance.Open<CartoonGameWinView>(WindowID.Win_CartoonGameWinView, null, gameView);
			PuzzleSuitInfo suit = DataStoreManager.Instance.AddCartoonPuzzleSuitCollect();
			if (suit != null)
				WindowManager.Instance.Open<CartoonRewardSuit>(WindowID.Win_RewardSuit, null, suit);
		}

		private void OnLevelFailed(int levelId)
		{
			BannerSwitch.inst.StopWorking();
			Match.StartCoroutine(OpenRewind());
		}

		private IEnumerator OpenRewind()
		{
			yield return new WaitForSeconds(1f);
			var popup = Object.Instantiate(Resources.Load<GameObject>("CartoonRewind"), Match.transform.root).GetComponent<CartoonRewind>();
			popup.InitWindow(false, () => Object.Destroy(popup.gameObject), Rewind, null);
			// Enabled again, the popup shows the buttons of the mode InitWindow chose.
			popup.gameObject.SetActive(false);
			popup.gameObject.SetActive(true);
		}

		/// <summary>
		/// The fail popup's rewinds: a restart plays the level from its start, the others from
		/// before the last kick. Each counts as a try of the level.
		/// </summary>
		private void Rewind(RewardWithVideo.RewindType type)
		{
			GameManager.Instance.m_EachStageData[Match.LevelId - 1].trynum++;
			Match.StartCoroutine(RetryEffect(type));
		}

		/// <summary>
		/// The rewind effect over the frames of the try, then the level plays again.
		/// </summary>
		private IEnumerator RetryEffect(RewardWithVideo.RewindType type)
		{
			var effect = new RetryEffectManager();
			effect.Start(ReplayManager.Instance.GetBuffer(), Match);
			while (effect.IsRunning())
			{
				effect.Update(Time.deltaTime);
				yield return null;
			}
			effect.Clear();
			if (type == RewardWithVideo.RewindType.ReStart)
				Match.Retry();
			else
				Match.Rewind();
		}
	}
}
