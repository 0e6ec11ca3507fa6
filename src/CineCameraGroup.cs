using EVROLIN;
using UnityEngine;

public class CineCameraGroup : MonoBehaviour
{
	/// <summary>
	/// Static, so the value is shared by every CineCameraGroup and outlives any one instance or
	/// match.
	/// </summary>
	private static int currentRandomIndex;

	[SerializeField]
	private Camera[] selfCameras;

	[SerializeField]
	private Camera[] oppoCameras;

	[SerializeField]
	private Camera[] notUsedCameras;

	[SerializeField]
	private Match match;

	private Camera[] cameras;

	private bool oppoGoal;

	/// <summary>
	/// Nullable so that "no ball position recorded yet" is distinct from a ball at the world
	/// origin.
	/// </summary>
	private Vector3? lastBallPos;

	/// <summary>
	/// Only this class can assign it; other code can only read the chosen camera.
	/// </summary>
	public Camera selectCamera { get; private set; }

	private Vector3 Target
	{
		get
		{
			return default(Vector3);
		}
	}

	private void Start()
	{
	}

	public void StartCineCamera(int levelId)
	{
	}

	public void StopCineCamera()
	{
	}

	public void UpdateCamera()
	{
	}
}
