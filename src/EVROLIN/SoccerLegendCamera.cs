using UnityEngine;
using Cinemachine;
using System;
using DG.Tweening;

namespace EVROLIN
{
    public partial class SoccerLegendCamera: MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, so if several instances exist, the last one to wake becomes Instance.
        /// </summary>
        public static SoccerLegendCamera Instance;
        public const float ExtraLookAtY = 2.5f;
        [SerializeField] private Match _match;
        private BallDestInput ballDestInput;
        public float LevelStartAngle;
        public float LevelStartHeight;
        public float LevelStartTan;
        public Camera ControlCamera { get; private set; }
#pragma warning disable 0649
        [SerializeField] private CinemachineVirtualCamera _vcam;
#pragma warning restore
        public CinemachineBrain CinemachineBrain { get; private set; }

        public static event Action<float> OnZoomInOut;

        public const float SlowLerpSpeed = 0.01f;
        public const float MediumLerpSpeed = 0.05f;
        public const float FastLerpSpeed = 0.12f;
        private float _lerpSpeed_ = MediumLerpSpeed;
        public float LerpSpeed {
            get => _lerpSpeed_;
            set => _lerpSpeed_ = value;
        }

        public static float DefaultCameraTan;
        public static float DefaultLookAtY;

        public Vector3 PlaneOffset;
        public float PlaneOffsetLerpSpeed = MediumLerpSpeed;
        private Vector3 _targetPlaneOffset;
        public Vector3 TargetPlaneOffset {
            get => _targetPlaneOffset;
            set => _targetPlaneOffset = value;
        }

        private void Awake()
        {
            Instance = this;
            ControlCamera = Camera.main;
            // Camera.main needs a camera tagged MainCamera with a CinemachineBrain on it;
            // otherwise the later calls on ControlCamera or the brain fail.
            CinemachineBrain = ControlCamera.GetComponent<CinemachineBrain>();
            ballDestInput = _match.BallDestInput;
            DefaultCameraTan = CameraTan;
        }

        private void OnEnable()
        {
            // Subscribed here and removed in OnDisable, so a disabled camera gets no input events
            // and the static events keep no stale handlers.
            ballDestInput.OnInputBallKick += OnInputBallKick;
            ballDestInput.OnSlideCamera += OnSlideCamera;

        }

        private void OnDisable()
        {
            ballDestInput.OnInputBallKick -= OnInputBallKick;
            ballDestInput.OnSlideCamera -= OnSlideCamera;
        }

        public void DisableSelf()
        {
            gameObject.SetActive(false);
        }
        public void EnableSelf(bool needCut = true)
        {
            gameObject.SetActive(true);
            // A cut puts the camera in its place at once; otherwise it moves there at LerpSpeed.
            withLerp = !needCut;
            // Needs a CameraFOV component on the main camera. The FOV is reset each time the
            // camera is re-enabled.
            ControlCamera.GetComponent<CameraFOV>().ResetFOVToTarget();
        }

        public Quaternion TargetDirection { get; set; }
        public Quaternion Direction { get; set; }

        private float angleSpeed;
        private float upAndDownSpeed;
        private bool withLerp;
        private float? oldDistance;
        private bool _isHijacked;
        public bool AutoMoving { get; set; }

        /// <summary>
        /// return a vertical offset
        /// </summary>
        /// <param name="cameraLookAtLen">length between the focus pos and camLookAtPos</param>
        float GetCameraY(float cameraLookAtLen)
        {
            // Example: CameraTan 0.9, cameraLookAtLen 10 and LookAtY 0 give y = 9.
            float y = CameraTan * cameraLookAtLen + LookAtY;
            return y;
        }

        /// <summary>
        /// Moves the camera's direction and look-at point toward their targets (by LerpSpeed and
        /// PlaneOffsetLerpSpeed a frame once a height change has started lerping, else at once),
        /// its height by the up-and-down speed, then puts the camera lengthPos2Lookat away from the
        /// look-at point along the direction, looking at it. A hijacked camera is left where it is.
        /// </summary>
        public void UpdateCamera(float dt)
        {
            if (_isHijacked) return;
            Direction = Quaternion.Lerp(Direction, TargetDirection, withLerp ? LerpSpeed : 1f);
            PlaneOffset = Vector3.Lerp(PlaneOffset, TargetPlaneOffset, withLerp ? PlaneOffsetLerpSpeed : 1f);
            lengthPos2Lookat = Mathf.Clamp(lengthPos2Lookat + upAndDownSpeed * dt, minLengthPos2LookAt, maxLengthPos2LookAt);
            _lastLookat = _match.fieldCenter + PlaneOffset;
            _lastPos = _lastLookat + Direction * Vector3.forward * lengthPos2Lookat + Quaternion.LookRotation(Direction * Vector3.forward) * Vector3.right * PanningValue;
            ControlCamera.transform.position = _lastPos;
            ControlCamera.transform.LookAt(_lastLookat + Vector3.up * LookAtY);
        }

        /// <summary>
        /// Turns the direction to the target direction over the given seconds.
        /// </summary>
        public void LerpToTargetDirByTime(float time)
        {
            var from = Direction;
            DOVirtual.Float(0, 1, time, (f) => Direction = Quaternion.Lerp(from, TargetDirection, f));
        }

        /// <summary>
        /// The look-at point follows the ball of the frame shown, on the pitch.
        /// </summary>
        public void UpdateFromFrame(float dt)
        {
            var ball = _match.Ball.transform.position;
            TargetPlaneOffset = new Vector3(ball.x, 0f, ball.z) - _match.fieldCenter;
        }


        public void OnUpdate()
        {
            UpdateFromFrame(Time.deltaTime);
            UpdateCamera(Time.deltaTime);
        }

        public void SetNormalizeCameraHeight(float norVal)
        {
            Trailmap.DrawCircle("set normal height", _lastPos, 0.05f, Color.yellow, 20);
            // norVal 0..1 picks a look-at length between 1 and 50, so 0.5 gives 25.5. Only
            // TargetDirection is updated here.
            var targetPos = PosFromDirAndPanning(TargetDirection, _match.fieldCenter + TargetPlaneOffset, PanningValue, Mathf.Lerp(minLengthPos2LookAt, maxLengthPos2LookAt, norVal));
            TargetDirection = Quaternion.LookRotation(targetPos - _match.fieldCenter - TargetPlaneOffset, Vector3.up);
            Trailmap.DrawCircle("set normal target pos", targetPos, 0.05f, Color.red, 20);
        }

        public float GetNormalizedHeight()
        {
            // The inverse of the 1..50 mapping: the default 25 reads (25-1)/49, about 0.49.
            return Mathf.InverseLerp(minLengthPos2LookAt, maxLengthPos2LookAt, LengthPos2Lookat);
        }

        public void StartGoDefaultHeight()
        {
            StartGoUp(2, Mathf.InverseLerp(minLengthPos2LookAt, maxLengthPos2LookAt, defaultPos2Lookat));
        }
        /// <summary>
        /// Targets above 0.5 keep the current LerpSpeed. Lower targets switch to the fast speed.
        /// </summary>
        public void StartGoUp(float time , float targetNorHeight = 1.0f)
        {
            if (targetNorHeight > 0.5f)
            {
            }
            else
            {
                LerpSpeed = FastLerpSpeed;
            }
            withLerp = true;
            AdjustCameraHeight(targetNorHeight, time);
        }
        public void StartGoDown(float time , float targetNorHeight = 0.5f)
        {

            LerpSpeed = FastLerpSpeed;

            withLerp = true;
            AdjustCameraHeight(targetNorHeight, time);
        }

        /// <summary>
        /// The camera goes up (a positive speed) or down by this many units of length a second.
        /// </summary>
        public void SetUpAndDownSpeed(float val)
        {
            upAndDownSpeed = val;
        }

        private const float oldPos2Lookat = 25;
        bool linerAngle;
        private Vector3 _lastPos, _lastLookat;

        private void AdjustCameraHeight(float norOffset, float time)
        {
            // norOffset maps linearly onto 1..50 in the same way as SetNormalizeCameraHeight.
            var targetHeight = Mathf.Lerp(minLengthPos2LookAt, maxLengthPos2LookAt, norOffset);

            var toPos2LookAtLen = targetHeight;
            var toCameraTan = CameraTan;
            var toCameraLookAtY = LookAtY;
            
            // Runs for the given time. Each update blends the current values toward the targets by
            // f, which goes from 0 to 1.
            DOVirtual.Float(0, 1, time, (f) => {
                CameraTan = CameraTan.LerpTo(toCameraTan, f);
                LookAtY = LookAtY.LerpTo(toCameraLookAtY, f);
                lengthPos2Lookat = lengthPos2Lookat.LerpTo(toPos2LookAtLen, f);
                Trailmap.DrawCircle("GO UP", _match.fieldCenter + TargetPlaneOffset, 0.2f, Color.red, 20, true);
            });
        }

        /// <summary>
        /// A slide across the whole screen's width turns the camera around the look-at point by
        /// BallDestInput.MaxSlideAngle degrees.
        /// </summary>
        private void OnSlideCamera(float deltaX)
        {
            TargetDirection = Quaternion.Euler(0f, deltaX * BallDestInput.MaxSlideAngle, 0f) * TargetDirection;
        }

        [SerializeField] float lengthPos2Lookat   = 25;
        private float defaultPos2Lookat = 25;
        float minLengthPos2LookAt = 1;
        float maxLengthPos2LookAt = 50;
        /// <summary>
        /// slope factor
        /// </summary>
        public float CameraTan = 0.9f;
        public float TargetCameraTan = 1.7f;

        /// <summary>
        /// camera's target pos, bind to the pitch
        /// </summary>
        public float LookAtY = 0;
        public float TargetLookAtY = 0;

        /// <summary>
        /// After a shot the camera goes up to its full height in a second, to see the goal.
        /// </summary>
        private void OnInputBallKick(bool shot)
        {
            if (shot) StartGoUp(1f);
        }

        public void ResetDefaultValue()
        {
            // DefaultCameraTan is static and shared by all instances, so it must be set before
            // this is called.
            CameraTan = TargetCameraTan = DefaultCameraTan;
            LookAtY = TargetLookAtY = 0;
            lengthPos2Lookat = defaultPos2Lookat;
            LevelStartHeight = 0;
            LevelStartTan = 0;
            TargetPlaneOffset = Vector3.zero;
        }

        public void HijackCamera(bool hijack)
        {
            // A repeated request with the same state changes nothing.
            if (hijack == _isHijacked) return;

            _isHijacked = hijack;
        }
        
        private void RevertCameraLookLength()
        {
            // Rebuilds Direction so that it matches the current lengthPos2Lookat, around the field
            // center plus the target offset.
            var targetPos = PosFromDirAndPanning(Direction, _match.fieldCenter + TargetPlaneOffset, PanningValue, lengthPos2Lookat);
            Direction = Quaternion.LookRotation(targetPos - _match.fieldCenter - TargetPlaneOffset, Vector3.up);
        }

        public float GetCameraDefaultHeight()
        {
            return lengthPos2Lookat;
        }

        public float LengthPos2Lookat => lengthPos2Lookat;
    }
}
