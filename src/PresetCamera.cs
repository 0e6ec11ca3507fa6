/*
 * Tilts the camera from gyroscope angles, but only while GameF.isGyroscopeAngleCameraFlag equals
 * 1. Awake turns the inspector limit angles into four quaternions. Each frame, Update interpolates
 * between those limits using the gyro x and y values and combines the results.
 */
using System;
using DG.Tweening;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class PresetCamera : MonoBehaviour
{
    public Camera Camera { get; private set; }

    private void Awake()
    {
        this.Camera = base.gameObject.GetComponent<Camera>();
        this.qXMin = Quaternion.Euler(0f, this.xRotMin, 0f);
        this.qXMax = Quaternion.Euler(0f, this.xRotMax, 0f);
        this.qYMin = Quaternion.Euler(this.yRotMin, 0f, 0f);
        this.qYMax = Quaternion.Euler(this.yRotMax, 0f, 0f);
    }

    private void Update()
    {
        if (GameF.isGyroscopeAngleCameraFlag == 1)
        {
            float t_xrot;
            float t_yrot;
            // If reading the gyro throws, the frame is skipped and the camera keeps its last
            // rotation.
            try
            {
                Vector2 gyroscopeAngle = GameF.GetGyroscopeAngle();
                t_xrot = gyroscopeAngle.x;
                t_yrot = gyroscopeAngle.y;
            }
            catch (Exception ex)
            {
                return;
            }

            // Quaternion.Lerp clamps t to the range 0 to 1, so x = 0.5 between yaw limits of -30
            // and 30 gives about 0 degrees. Because yaw is on the left, pitch turns about the
            // already-yawed X axis.
            base.transform.rotation = Quaternion.Lerp(this.qXMin, this.qXMax, t_xrot) *
                                      Quaternion.Lerp(this.qYMin, this.qYMax, t_yrot);
        }
    }

    /// <summary>
    /// Limits are in degrees, and the inspector slider keeps them between -90 and 90.
    /// </summary>
    [Range(-90f, 90f)] public int xRotMin;

    [Range(-90f, 90f)] public int xRotMax;

    [Range(-90f, 90f)] public int yRotMin;

    [Range(-90f, 90f)] public int yRotMax;

    private Quaternion qXMin;

    private Quaternion qXMax;

    private Quaternion qYMin;

    private Quaternion qYMax;
}
