using System.Collections;
using PriviRen.Net;
using UnityEngine;

namespace EVROLIN
{
	/// <summary>
	/// Plays a level: it opens the match view on the level, and when the match ends it moves the
	/// progress on after a win, removes the view and opens the main view again.
	/// </summary>
	public class GameLogic
	{
		public Match Match { get; private set; }

		public void StartLevel(int levelId)
		{
			Match = Object.Instantiate(Resources.Load<GameObject>("Match")).GetComponentInChildren<Match>();
			Match.LevelId = levelId;
			NetworkManager.instance.GameLevel = levelId;
			GameStateManager.instance.state = GameState.Playing;
			Match.OnLevelSucceedEvent += OnLevelEnd;
			Match.OnLevelFailedEvent += OnLevelEnd;
			Match.OnLevelSucceedEvent += OnLevelSucceed;
		}

		private void OnLevelSucceed(int levelId)
		{
			GameProgress.Progress = levelId;
			GameManager.Instance.m_UserInfo.stage = levelId + 1;
		}

		private void OnLevelEnd(int levelId)
		{
			Match.StartCoroutine(CloseMatch(Match.transform.root.gameObject));
		}

		private IEnumerator CloseMatch(GameObject view)
		{
			yield return new WaitForSeconds(1f);
			Object.Destroy(view);
			GameStateManager.instance.state = GameState.Menu;
			GameManager.Instance.OpenMainView();
		}
	}
}
