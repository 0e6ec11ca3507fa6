using UnityEngine;

public class ClimateController : MonoBehaviour
{
	public bool Rain { get; private set; }

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	private void OnEnable()
	{
	}

	private void Update()
	{
	}

	public void Pause()
	{
	}

	public void Play(float deltaX, float deltaY)
	{
	}

	[SerializeField]
	private GameObject[] groups;

	private ParticleSystem[] particles;

	/// <summary>
	/// Static, so other scripts reach this controller without a scene lookup.
	/// </summary>
	public static ClimateController Instance;

	private static int index;
}
