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
        }

        void Start()
        {
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
        void Update()
        {
        }

        /// <summary>
        /// Lets Update tell a touch on UI apart from a camera drag.
        /// </summary>
        bool IsTouchedUI()
        {

            bool a = default(bool);
            return a;
        }

        private Transform target;
        private Vector3 offset;
        public static DebugCamera Instance;

        private float xMin;
        private float xMax;
        private float zMAx;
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
