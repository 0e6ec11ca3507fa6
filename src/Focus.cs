using UnityEngine;

/// <summary>
/// Keeps this object (a ball's trail) on its Owner after each frame's moves, so it follows the
/// owner without being its child.
/// </summary>
public class Focus : MonoBehaviour
{
    public Transform Owner;

    void LateUpdate()
    {
        if (Owner != null) transform.position = Owner.position;
    }
}
