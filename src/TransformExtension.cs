using UnityEngine;

public static class TransformExtension
{
    /// <summary>
    /// Destroys every child of the transform (at the end of the frame, as Destroy does).
    /// </summary>
    public static void DestroyChildAll(this Transform transform)
    {
        foreach (Transform child in transform)
            Object.Destroy(child.gameObject);
    }
}
