using UnityEngine;

/// <summary>
/// Vector helpers.
/// </summary>
public static class MathUtils
{
	/// <summary>
	/// The length of the vector on the ground (x and z).
	/// </summary>
	public static float v3CalPlanarMagnitude(Vector3 v)
	{
		return Mathf.Sqrt(v.x * v.x + v.z * v.z);
	}
}
