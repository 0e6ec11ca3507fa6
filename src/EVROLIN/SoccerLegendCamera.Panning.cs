using UnityEngine;

namespace EVROLIN
{
    public partial class SoccerLegendCamera
    {
        /// <summary>
        /// How far the camera stands to the right (negative: left) of its direction.
        /// </summary>
        public float PanningValue { get; set; }

        /// <summary>
        /// The camera's place for a direction from the look-at point: lengthPos2Lookat away from it
        /// along the direction's heading, at the height the slope CameraTan (plus LookAtY) gives
        /// for the given length, moved sideways by the panning.
        /// </summary>
        private Vector3 PosFromDirAndPanning(Quaternion dir, Vector3 lookAt, float panning, float length)
        {
            var heading = dir * Vector3.forward;
            heading.y = 0f;
            var flat = Quaternion.LookRotation(heading);
            return lookAt + flat * Vector3.forward * lengthPos2Lookat + flat * Vector3.right * panning + Vector3.up * GetCameraY(length);
        }
    }
}
