using UnityEngine;

/// <summary>
/// The field's cameras: Cam2D draws the flat effects over the pitch.
/// </summary>
public class FieldCamera : MonoBehaviour
{
    public Camera Cam2D;
}
