using Cinemachine;
using UnityEngine;

public class CameraTargetAdaptor : MonoBehaviour
{
	public void SetupTarget(CinemachineVirtualCamera vcam, Transform target)
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Both fields are set together by SetupTarget.
	/// </summary>
	private Transform _target;

	private CinemachineVirtualCamera _cam;
}
