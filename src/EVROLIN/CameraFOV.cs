using UnityEngine;

namespace EVROLIN
{
    /// <summary>
    /// Keeps the field of view its camera starts with, so that it can be put back after a zoom.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class CameraFOV : MonoBehaviour
    {
        private float targetFOV;

        private void Awake()
        {
            targetFOV = GetComponent<Camera>().fieldOfView;
        }

        public void ResetFOVToTarget()
        {
            GetComponent<Camera>().fieldOfView = targetFOV;
        }
    }
}
