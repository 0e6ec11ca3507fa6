using UnityEngine;

/// <summary>
/// The point a camera looks at: this object's place plus the offset Position.
/// </summary>
public class LookatTarget : MonoBehaviour
{
    public Vector3 Position;
}
