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

	private void Start()
	{
	}

	private void Update()
	{
	}
}
