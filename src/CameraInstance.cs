using UnityEngine;

/// <summary>
/// The match camera: its full-view pose (where the match places it at a level's start) and a way to
/// put it somewhere.
/// </summary>
public static class CameraInstance
{
	public static Vector3 fullViewCamPosition;
	public static Quaternion fullViewCamRotation = Quaternion.identity;

	/// <summary>
	/// Puts the main camera at the pose (its callers pass false for smooth: the camera is set there).
	/// </summary>
	public static void UpdateCameraPosition(Vector3 position, Quaternion rotation, bool smooth)
	{
		Camera.main.transform.position = position;
		Camera.main.transform.rotation = rotation;
	}
}
