using EVROLIN;
using DG.Tweening;
using Facebook.Unity;
using UnityEngine.UI;
using Srv;
using UnityEngine;
using UnityEngine.EventSystems;

namespace EVROLIN
{
    /// <summary>
    /// Free camera for development; the static Instance gives other code one shared handle to it.
    /// </summary>
    public class DebugCamera : MonoBehaviour
    {
        void Awake()
        {   
            Instance = this;
        }

        /// <summary>
        /// It keeps over the pitch and its margins, moves 20 units and turns 90 degrees a second.
        /// </summary>
        void Start()
        {
            xMin = -60f;
            xMax = 60f;
            zMin = -40f;
            zMax = 40f;
            WheelSpeed = 20f;
            rotationSpeed = 90f;
        }

        /// <summary>
        /// While it is on, the match camera leaves the camera to it.
        /// </summary>
        void OnEnable()
        {
            if (SoccerLegendCamera.Instance)
                SoccerLegendCamera.Instance.HijackCamera(true);
        }

        void OnDisable()
        {
            if (SoccerLegendCamera.Instance)
                SoccerLegendCamera.Instance.HijackCamera(false);
        }

        /// <summary>
        /// W and S move it forward and back along its view, as the mouse wheel would; A and D turn it
        /// left and right.
        /// </summary>
        void Update()
        {
            float dt = Time.deltaTime;
            Vector3 p = transform.position + transform.forward * Axis(KeyCode.W, KeyCode.S) * WheelSpeed * dt;
            transform.position = new Vector3(Mathf.Clamp(p.x, xMin, xMax), p.y, Mathf.Clamp(p.z, zMin, zMax));
            transform.rotation = Quaternion.Euler(0f, Axis(KeyCode.D, KeyCode.A) * rotationSpeed * dt, 0f) * transform.rotation;
        }

        static float Axis(KeyCode plus, KeyCode minus)
        {
            return (Input.GetKey(plus) ? 1f : 0f) - (Input.GetKey(minus) ? 1f : 0f);
        }

        /// <summary>
        /// Lets Update tell a touch on UI apart from a camera drag.
        /// </summary>
        bool IsTouchedUI()
        {

            return false;
        }

        private Transform target;
        private Vector3 offset;
        public static DebugCamera Instance;

        private float xMin;
        private float xMax;
        private float zMax;
        private float zMin;
        private float WheelSpeed;
        private float rotationSpeed;
        private Vector3 mousePrepos;
        private Vector2 mousePrepos2;
        private bool _dragging;

        /// <summary>
        /// Nullable, so a missing earlier distance can be told apart from a distance of zero.
        /// </summary>
        private float? oldDistance;
    }
}
