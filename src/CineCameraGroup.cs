using System.Linq;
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

	/// <summary>
	/// Halfway between the ball's last place and its place now, so the camera turns smoothly.
	/// </summary>
	private Vector3 Target
	{
		get
		{
			Vector3 ball = match.Ball.transform.position;
			return lastBallPos.HasValue ? Vector3.Lerp(lastBallPos.Value, ball, 0.5f) : ball;
		}
	}

	/// <summary>
	/// All cameras start hidden; the match's shots start the cinematic and a retry stops it.
	/// </summary>
	private void Start()
	{
		cameras = selfCameras.Concat(oppoCameras).Concat(notUsedCameras).ToArray();
		foreach (Camera camera in cameras)
			camera.gameObject.SetActive(false);
		match.BallDestInput.OnInputBallKick += shot => { if (shot) StartCineCamera(match.LevelId); };
		match.OnRetry += StopCineCamera;
	}

	/// <summary>
	/// Shows one camera, picked at random, of the side the ball is kicked toward: the opponents'
	/// goal (at +x) or our own.
	/// </summary>
	public void StartCineCamera(int levelId)
	{
		StopCineCamera();
		oppoGoal = match.BallDestInput.LastInputPos.x > match.Ball.transform.position.x;
		Camera[] side = oppoGoal ? oppoCameras : selfCameras;
		currentRandomIndex = Random.Range(0, side.Length);
		selectCamera = side[currentRandomIndex];
		selectCamera.gameObject.SetActive(true);
		lastBallPos = null;
		UpdateCamera();
	}

	public void StopCineCamera()
	{
		if (selectCamera)
			selectCamera.gameObject.SetActive(false);
		selectCamera = null;
	}

	private void LateUpdate()
	{
		UpdateCamera();
	}

	/// <summary>
	/// The camera shown turns to the ball.
	/// </summary>
	public void UpdateCamera()
	{
		if (!selectCamera)
			return;
		selectCamera.transform.LookAt(Target);
		lastBallPos = match.Ball.transform.position;
	}
}
