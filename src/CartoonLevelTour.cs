using UnityEngine;
using UnityEngine.UI;

public class CartoonLevelTour : MonoBehaviour
{
	/// <summary>
	/// Set in the Inspector; this class never assigns these references itself.
	/// </summary>
	[SerializeField]
	private Text currentSeason;

	[SerializeField]
	private Text nextSeason;

	[SerializeField]
	private Image levelItem;

	/// <summary>
	/// The season of the level to play, and the next one.
	/// </summary>
	private void Start()
	{
		int season = EVROLIN.GameData.GetSeasonByProgress(GameManager.Instance.m_UserInfo.stage).Id;
		currentSeason.text = "SEASON " + season;
		nextSeason.text = "SEASON " + (season + 1);
	}

	private void Update()
	{
	}
}
