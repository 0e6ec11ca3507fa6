using UnityEngine;

/// <summary>
/// Game-wide switches and device readings.
/// </summary>
public static class GameF
{
    /// <summary>
    /// 1 turns the preset cameras with the phone's tilt; 0 (the default) leaves them still.
    /// </summary>
    public static int isGyroscopeAngleCameraFlag;

    /// <summary>
    /// The phone's tilt as two fractions 0..1 from the gravity the gyroscope reads: x from side to
    /// side, y from front to back; a phone held upright and still gives 0.5, 0.5.
    /// </summary>
    public static Vector2 GetGyroscopeAngle()
    {
        Vector3 gravity = Input.gyro.gravity;
        return new Vector2((gravity.x + 1f) * 0.5f, (gravity.z + 1f) * 0.5f);
    }
}
