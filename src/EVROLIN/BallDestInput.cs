using DG.Tweening;
using SLLevel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace EVROLIN
{
	public class BallDestInput : BaseMatchCompo
	{
		public enum INPUT_STATE
		{
			INPUT_NONE,
			WAITING_INPUT,
			WAITING_TARGET_MATE,
			SLIDE_CAMERA,
			KICK_BALL
		}
		[SerializeField]
		private GameObject[] _slideRange;

		[SerializeField]
		private SlideArea _slideArea;

		[SerializeField]
		private GameObject _touchTrack;

		private Vector3 hintOriginalPos;

		/// <summary>
		/// Upper bound for slideAngle; the Range attribute below uses the same 180, so change both
		/// together.
		/// </summary>
		public const float MaxSlideAngle = 180f;

		/// <summary>
		/// Inspector-clamped to 0..180 to match MaxSlideAngle.
		/// </summary>
		[Range(0f, 180f)]
		public float slideAngle;

		private int updateTime;

		public EngineMessages.SlInput LastInput;

		private RaycastHit[] hits;

		public const int TOUCH_EDGE_GAP = 100;

		private int touchedFrameCount;

		private List<Vector2> gestures;

		private bool _delayTutorialRuning;

		private Sequence s;

		private bool feint;

		private bool targetMate;

		private PlayerInfo targetMateInfo;

		[HideInInspector]
		public bool Waitinput;

		/// <summary>
		/// Starts at identity so reading the last direction before any input yields no rotation
		/// rather than an invalid all-zero quaternion.
		/// </summary>
		private Quaternion _lastDirection = Quaternion.identity;

		private float _lastTan;

		private float _lastHeight;

		private float _lastInputAngle;

		/// <summary>
		/// Starts at zero so an unset offset adds no displacement.
		/// </summary>
		private Vector3 _lastPlaneOffset = Vector3.zero;

		private float _lastLookAtY;

		private bool forceShoot;

		private bool sight;

		/// <summary>
		/// Kept private; other components read it through InputStep and cannot change the state
		/// directly.
		/// </summary>
		private BallDestInput.INPUT_STATE _inputStep;

		private Nullable<LevelTarget> _hintTarget;

		private int _blinkLine;

		private Vector2 _lastTouch;

		private int _sublevel;

		[SerializeField]
		private GameObject _tutorialArrow;

		[SerializeField]
		private TutorialHint _tutorialHint;

		private Ball ball;

		private List<int> _failedLevels;

		private Color ballTrailStartColor;

		private Color ballTrailEndColor;

		public Vector3 LastInputPos
		{
			get;
			private set;
		}

		/// <summary>
		/// Read-only view of the current step in the input state machine.
		/// </summary>
		public BallDestInput.INPUT_STATE InputStep
		{
			get
			{
				return this._inputStep;
			}
		}

		[HideInInspector]
		public EngineMessages.SlInput CurrentInput
		{
			get;
			set;
		}

		/// <summary>
		/// Not stored here; every read asks EngineManager.Instance, so the value follows the
		/// engine's current calc id and needs that singleton to exist.
		/// </summary>
		[HideInInspector]
		public int InputSequenceId
		{
			get
			{
				return EngineManager.Instance.InputCurrentCalcId;
			}
		}

		[HideInInspector]
		public float InputAngle
		{
			get;
			set;
		}

		[HideInInspector]
		public float CalculatedCameraAngle
		{
			get;
			private set;
		}

		[HideInInspector]
		public int LastInputPlayerId
		{
			get;
			private set;
		}

		/// <summary>
		/// Returns the internal list itself, not a copy, so callers that change it change this
		/// component's gesture data.
		/// </summary>
		public List<Vector2> Gestures
		{
			get
			{
				return this.gestures;
			}
		}

		/// <summary>
		/// Raised with a float argument; subscribers should unsubscribe when destroyed to avoid
		/// callbacks on dead objects.
		/// </summary>
		public event System.Action<float> OnSlideCamera;

		public event System.Action<bool> OnInputBallKick;

		public event System.Action<int> OnMateTargeted;

		public override void OnEnable()
		{
		}

		private void Start()
		{
		}

		private void FailedSublevel(int sublevel)
		{
		}

		public override void OnDisable()
		{
		}

		public void Init(Nullable<LevelTarget> hinttarget, int levelid)
		{
		}

		private void EnterFrame(float deltaT)
		{
		}

		public void WaitInput(EngineMessages.SlInput input)
		{
		}

		/// <summary>
		/// Both trailing parameters are nullable and optional, so callers may pass the input alone.
		/// </summary>
		public void CalculateCameraPoseByInput(EngineMessages.SlInput input, [Optional] Nullable<EngineMessages.FrameDetail> frame, [Optional] Nullable<float> goDownTime)
		{
		}

		[DebuggerHidden]
		private IEnumerator DelayWaitInput(EngineMessages.SlInput input)
		{
			yield break;
		}

		private void UpdateInput()
		{
		}

		public bool AngleTest(Vector3 hitPoint, Vector3 groudPoint, out Vector3 offset)
		{
			offset = default(Vector3);
			bool flag = true;
			return flag;
		}

		public void HitTest(bool shotCast, Vector3 hitPoint, Vector3 groudPoint, bool isFalseTriggering = false)
		{
		}

		private void OnZoomInOut(float norOffset)
		{
		}

		public void OnUpdate()
		{
		}

		private Vector2 GetShootCurve(List<Vector2> ges)
		{
			return default(Vector2);
		}

		public static float GetArcNormalizedAngle(List<Vector2> ges)
		{
			return 0f;
		}

		private void SetupHeroTime(Vector3 ball)
		{
		}

		[DebuggerHidden]
		private IEnumerator ShowArrowWithDelay()
		{
			yield break;
		}

		private void HideTutorial()
		{
		}

		public void setArrorVisable(bool visable)
		{
		}

		private void StartBlink()
		{
		}

		private void UpdateBlink()
		{
		}

		public void ShowItemArrow()
		{
		}

		private void ShowArrowOfBall()
		{
		}

		public void HideItemArrow()
		{
		}

		private void ShowArrow(Vector3 start, Vector3 end, float curve)
		{
		}

		public void ReplayLastStep()
		{
		}

		public void FinishInput()
		{
		}

		public void ResetItemState()
		{
		}

		public void Feint(bool active)
		{
		}

		public void TargetMate(bool active)
		{
		}

		public void Shoot(bool active)
		{
		}

		public void Sight(bool active)
		{
		}

		public void AutoShoot()
		{
		}

		public BallDestInput()
		{
		}
	}
}
