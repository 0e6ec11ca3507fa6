using UnityEngine;

public class ClimateController : MonoBehaviour
{
	public bool Rain { get; private set; }

	/// <summary>
	/// Each controller shows one climate group, the next one each time, and hides the others.
	/// </summary>
	private void Awake()
	{
		Instance = this;
		for (int i = 0; i < groups.Length; i++)
		{
			groups[i].SetActive(i == index);
		}
		particles = groups[index].GetComponentsInChildren<ParticleSystem>(true);
		index = (index + 1) % groups.Length;
	}

	private void OnDestroy()
	{
		if (Instance == this)
		{
			Instance = null;
		}
	}

	/// <summary>
	/// The weather waits stopped until Play.
	/// </summary>
	private void OnEnable()
	{
		Pause();
	}

	private void Update()
	{
		Rain = System.Array.Exists(particles, p => p.isPlaying);
	}

	public void Pause()
	{
		foreach (ParticleSystem particle in particles)
		{
			particle.Pause();
		}
		Rain = false;
	}

	/// <summary>
	/// Starts the weather, its area moved by (deltaX, deltaY) on the ground from the group's place.
	/// </summary>
	public void Play(float deltaX, float deltaY)
	{
		foreach (ParticleSystem particle in particles)
		{
			particle.transform.localPosition = new Vector3(deltaX, particle.transform.localPosition.y, deltaY);
			particle.Play();
		}
		Rain = particles.Length > 0;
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
