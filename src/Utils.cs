using UnityEngine;

/// <summary>
/// Helpers on game objects.
/// </summary>
public static class Utils
{
	/// <summary>
	/// Removes the Animator components of the object and its children, so nothing animates it.
	/// </summary>
	public static void DestroyAnimatorComponent(GameObject obj)
	{
		foreach (Animator animator in obj.GetComponentsInChildren<Animator>(true))
			Object.Destroy(animator);
	}
}
