using Cinemachine;
using UnityEngine;

public class CameraTargetAdaptor : MonoBehaviour
{
	/// <summary>
	/// The camera follows and looks at this adaptor, which keeps to the target.
	/// </summary>
	public void SetupTarget(CinemachineVirtualCamera vcam, Transform target)
	{
		_cam = vcam;
		_target = target;
		vcam.Follow = transform;
		vcam.LookAt = transform;
	}

	private void Update()
	{
		if (_target)
			transform.position = _target.position;
	}

	/// <summary>
	/// Both fields are set together by SetupTarget.
	/// </summary>
	private Transform _target;

	private CinemachineVirtualCamera _cam;
}
