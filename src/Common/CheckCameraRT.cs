/*
 * Logs once at Start the quality-level MSAA setting, the count of active cameras, and how many
 * render to the screen instead of a render texture.
 */
namespace Common
{
    using GarveLin.Core.Utils;
    using UnityEngine;

    [RequireComponent(typeof(UnityEngine.Camera))]
    public class CheckCameraRT : MonoBehaviour
    {
        void Start()
        {
            var cameras = FindObjectsOfType<UnityEngine.Camera>();
            var cameraAaFxaas = 0;
            foreach (var camera in cameras)
            {
                // A null targetTexture means the camera draws to the display.
                if (camera.targetTexture == null)
                {
                    ++cameraAaFxaas;
                }
            }


            DLog.Log($"allowMSAA: {UnityEngine.QualitySettings.antiAliasing}"
                      + $" RTs: {cameras.Length}, " +
                      $"FXAA: {cameraAaFxaas}");
        }
    }
}
