// Stand-in for Cinemachine (namespace Cinemachine): the virtual camera keeps the targets it is set
// to follow and look at, and the brain sits on the Camera it would drive; neither moves or draws
// anything.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineVirtualCamera : MonoBehaviour
    {
        public Transform Follow { get; set; }
        public Transform LookAt { get; set; }
    }

    public class CinemachineBrain : MonoBehaviour { }
}
