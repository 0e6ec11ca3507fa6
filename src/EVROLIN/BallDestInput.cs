/*
 * Turns the player's touch into kick inputs for a match engine and sends them over the game
 * connection. WaitInput arms the component with the engine's request. OnUpdate then polls the
 * first touch through UpdateInput while that request is open. A tap or swipe that starts on the
 * pitch reaches HitTest, which applies the item modes, records the destination and sends the
 * message. FinishInput then drops the waiting flag and clears every item mode, so a mode set by
 * Feint, TargetMate, Shoot or Sight lasts for one kick. A touch that starts off the pitch slides
 * the camera instead.
 */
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
		public enum EInputMode
		{
			EIM_Free,
			EIM_Busy
		}

		[SerializeField]
		private GameObject[] _slideRange;

		[SerializeField]
		private SlideArea _slideArea;

		[SerializeField]
		private GameObject _touchTrack;

		private Vector3 hintOriginalPos;

		public const float MaxSlideAngle = 180f;

		[Range(0f, 180f)]
		public float slideAngle;

		private int updateTime;

		public EngineMessages.SlInput LastInput;

		private RaycastHit[] hits;

		public const int TOUCH_EDGE_GAP = 100;

		/// <summary>
		/// A touch that moves less than this many pixels is neither a tap nor a swipe.
		/// </summary>
		private const float MIN_SWIPE_LENGTH = 30f;

		private int touchedFrameCount;

		/// <summary>
		/// Screen positions of the current touch, one per polled frame; the first entry is where
		/// the touch began and is measured against where it ends.
		/// </summary>
		private List<Vector2> gestures;

		/// <summary>
		/// The destinations of the kicks sent.
		/// </summary>
		public List<Vector3> points;

		private bool _delayTutorialRuning;

		private Sequence s;

		/// <summary>
		/// The item modes. HitTest reads them, and ResetItemState clears all four together after
		/// each kick sent and on Init.
		/// </summary>
		private bool feint;

		private bool targetMate;

		private PlayerInfo targetMateInfo;

		[HideInInspector]
		public bool Waitinput;

		private Quaternion _lastDirection = Quaternion.identity;

		private float _lastTan;

		private float _lastHeight;

		private float _lastInputAngle;

		private Vector3 _lastPlaneOffset = Vector3.zero;

		private float _lastLookAtY;

		private bool forceShoot;

		private bool sight;

		/// <summary>
		/// Step of the touch handling: waiting for a kick or a mate pass, sliding the camera, or
		/// kicked.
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

		public List<Vector2> Gestures
		{
			get
			{
				return this.gestures;
			}
		}

		public event System.Action<float> OnSlideCamera;

		public event System.Action<bool> OnInputBallKick;

		public event System.Action<int> OnMateTargeted;

		/// <summary>
		/// The gesture list is created here, so Init and WaitInput, which clear it, must run after
		/// the component is enabled.
		/// </summary>
		public override void OnEnable()
		{
			_match = GetComponent<Match>();
			gestures = new List<Vector2>();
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
			// Item modes are reset here but not in WaitInput, so a mode set between the engine's
			// request and the touch still applies.
			_hintTarget = hinttarget;
			_inputStep = INPUT_STATE.INPUT_NONE;
			Waitinput = false;
			gestures.Clear();
			ResetItemState();
		}

		private void EnterFrame(float deltaT)
		{
		}

		/// <summary>
		/// The engine waits for the kick of the player it names.
		/// </summary>
		public void WaitInput(EngineMessages.SlInput input)
		{
			CurrentInput = input;
			LastInputPlayerId = input.PlayerId;
			Waitinput = true;
			// Choosing the step from targetMate keeps a pass mode set before the request in force.
			_inputStep = targetMate ? INPUT_STATE.WAITING_TARGET_MATE : INPUT_STATE.WAITING_INPUT;
			gestures.Clear();
		}

		public void CalculateCameraPoseByInput(EngineMessages.SlInput input, [Optional] Nullable<EngineMessages.FrameDetail> frame, [Optional] Nullable<float> goDownTime)
		{
		}

		[DebuggerHidden]
		private IEnumerator DelayWaitInput(EngineMessages.SlInput input)
		{
			yield break;
		}

		/// <summary>
		/// Reads the touch: a tap kicks to the touched point of the pitch, a swipe that starts on the
		/// pitch to the point of the ground under its end; a touch that starts off the pitch kicks
		/// nothing, it slides the camera.
		/// </summary>
		private void UpdateInput()
		{
			// Only the first touch is read; other fingers are ignored.
			if (Input.touchCount == 0)
				return;
			Touch touch = Input.GetTouch(0);
			Vector3 groundPoint;
			if (touch.phase == TouchPhase.Began)
			{
				gestures.Clear();
				// A start off the ground plane or outside the court turns the whole touch into a
				// camera slide until it ends.
				if (!GroundPoint(touch.position, out groundPoint) || !Court.IsPointInCourt(groundPoint))
					_inputStep = INPUT_STATE.SLIDE_CAMERA;
			}
			gestures.Add(touch.position);
			if (_inputStep == INPUT_STATE.SLIDE_CAMERA)
			{
				if (touch.phase == TouchPhase.Moved && OnSlideCamera != null)
					OnSlideCamera(touch.deltaPosition.x / Screen.width);
				if (touch.phase == TouchPhase.Ended)
					_inputStep = targetMate ? INPUT_STATE.WAITING_TARGET_MATE : INPUT_STATE.WAITING_INPUT;
				return;
			}
			if (touch.phase != TouchPhase.Ended)
				return;
			float length = (touch.position - gestures[0]).magnitude;
			// A zero length is a tap and passes; 0 to 30 pixels is dropped; 30 or more is a swipe.
			if (length > 0f && length < MIN_SWIPE_LENGTH)
				return;
			if (!GroundPoint(gestures[0], out groundPoint) || !Court.IsPointInCourt(groundPoint))
				return;
			// For a tap the ground point is still the one found from the start at the line above.
			// For a swipe it is recomputed at the end point, and that end point is not checked
			// against the court.
			if (length == 0f || GroundPoint(touch.position, out groundPoint))
				HitTest(true, groundPoint, groundPoint);
		}

		/// <summary>
		/// The ray is cast against the horizontal plane at height zero. Callers use the point only
		/// when this returns true.
		/// </summary>
		private static bool GroundPoint(Vector2 screenPoint, out Vector3 groundPoint)
		{
			Ray ray = Camera.main.ScreenPointToRay(screenPoint);
			float enter;
			bool hit = new Plane(Vector3.up, Vector3.zero).Raycast(ray, out enter);
			groundPoint = ray.GetPoint(enter);
			return hit;
		}

		public bool AngleTest(Vector3 hitPoint, Vector3 groundPoint, out Vector3 offset)
		{
			offset = default(Vector3);
			return true;
		}

		/// <summary>
		/// Sends the kick to the ground point as the engine's input, in the item mode set: a forced
		/// shot goes to the goal's centre, a pass to the mate nearest the point, a sighted kick that
		/// would pass a post goes in just inside it, a feint is the kicker's own run to the point.
		/// </summary>
		public void HitTest(bool shotCast, Vector3 hitPoint, Vector3 groundPoint, bool isFalseTriggering = false)
		{
			// Without an open request nothing is sent, and any item mode set stays set.
			if (!Waitinput)
				return;
			Vector3 kicker = KickerPosition();
			Vector3 dest = groundPoint;
			int mate = 0;
			// A forced shot overrides both the pass and the sight modes.
			if (forceShoot)
			{
				dest = new Vector3(Court.pitchHalfW, 0f, 0f);
			}
			else if (targetMate)
			{
				// Finds the athlete of team 0, other than the kicker, nearest the ground point by
				// squared distance; on a tie the first in the list is kept.
				targetMateInfo = null;
				foreach (PlayerInfo athlete in _match.Athletes)
					if (athlete.TeamId == 0 && athlete.PlayerId != CurrentInput.PlayerId && (targetMateInfo == null ||
						(athlete.transform.position - groundPoint).sqrMagnitude < (targetMateInfo.transform.position - groundPoint).sqrMagnitude))
						targetMateInfo = athlete;
				// With no mate found the kick is not sent and the request stays open.
				if (targetMateInfo == null)
					return;
				mate = targetMateInfo.PlayerId;
				dest = targetMateInfo.transform.position;
				if (OnMateTargeted != null)
					OnMateTargeted(mate);
			}
			else if (sight && dest.x > kicker.x)
			{
				// Z where the line from the kicker through the point meets the goal line. With the
				// kicker at x 0, z 0, the point at x 10, z 2 and a goal line at x 50, it gives z
				// 10. The dest.x > kicker.x test keeps the division from being by zero or
				// negative.
				float crossZ = kicker.z + (dest.z - kicker.z) * (Court.pitchHalfW - kicker.x) / (dest.x - kicker.x);
				// The ball's radius is taken off so that the whole ball stays inside the post.
				float inside = Court.goalHalfWidth - Court.ballRadius;
				if (Mathf.Abs(crossZ) > inside)
					dest = new Vector3(Court.pitchHalfW, 0f, Mathf.Clamp(crossZ, -inside, inside));
			}
			var input = new EngineMessages.SlInput
			{
				InputId = CurrentInput.InputId,
				PlayerId = CurrentInput.PlayerId,
				DestX = dest.x,
				DestZ = dest.z,
				Feint = feint,
				ForceShoot = forceShoot,
				MateId = mate
			};
			LastInput = input;
			LastInputPos = dest;
			if (points == null)
				points = new List<Vector3>();
			points.Add(dest);
			_inputStep = INPUT_STATE.KICK_BALL;
			if (DebugCineData.Enabled)
				DebugCineData.BallTouchList.Add(new DebugCineData.BallTouch { tick = DebugCineData.TotalTick, position = dest });
			// LastInput, LastInputPos and points are set before the send, so they hold this kick
			// even if a handler reacts to the message.
			GameConnection.Default.Send(OpCode.CsSlInput, input);
			// True for a plain kick or a forced shot, false for a feint or a pass to a mate.
			if (OnInputBallKick != null)
				OnInputBallKick(!feint && mate == 0);
			// Closes the request, so OnUpdate stops reading touches until the next WaitInput.
			FinishInput();
		}

		/// <summary>
		/// Returns the origin when no athlete matches the requested player, and the sight test then
		/// measures from there.
		/// </summary>
		private Vector3 KickerPosition()
		{
			foreach (PlayerInfo athlete in _match.Athletes)
				if (athlete.PlayerId == CurrentInput.PlayerId)
					return athlete.transform.position;
			return Vector3.zero;
		}

		private void OnZoomInOut(float norOffset)
		{
		}

		public void OnUpdate()
		{
			if (Waitinput)
				UpdateInput();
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

		/// <summary>
		/// Does not change the step, which stays at KICK_BALL after a kick.
		/// </summary>
		public void FinishInput()
		{
			Waitinput = false;
			ResetItemState();
		}

		public void ResetItemState()
		{
			feint = false;
			targetMate = false;
			forceShoot = false;
			sight = false;
		}

		public void Feint(bool active)
		{
			feint = active;
		}

		public void TargetMate(bool active)
		{
			targetMate = active;
			// The step changes only during an open request; otherwise the flag alone is read by
			// WaitInput later.
			if (Waitinput)
				_inputStep = active ? INPUT_STATE.WAITING_TARGET_MATE : INPUT_STATE.WAITING_INPUT;
		}

		public void Shoot(bool active)
		{
			forceShoot = active;
		}

		public void Sight(bool active)
		{
			sight = active;
		}

		/// <summary>
		/// Free while the engine waits for a kick.
		/// </summary>
		public EInputMode eInputMode
		{
			get { return Waitinput ? EInputMode.EIM_Free : EInputMode.EIM_Busy; }
		}

		[HideInInspector]
		public bool bShaking;

		/// <summary>
		/// A kick to the ground point without the player's touch.
		/// </summary>
		public void OnAutoMove(Vector3 point)
		{
			HitTest(true, point, point, false);
		}

		/// <summary>
		/// Shakes this object about the position by up to the strength on each axis for a third of a
		/// second, then puts it back.
		/// </summary>
		public void StartShaking(Vector3 position, Vector3 strength, Action onShake, Action onComplete)
		{
			StartCoroutine(Shake(position, strength, onShake, onComplete));
		}

		private IEnumerator Shake(Vector3 position, Vector3 strength, Action onShake, Action onComplete)
		{
			bShaking = true;
			// Ten frames, each moving the object by a random amount in the range from minus to
			// plus the strength on every axis, through Vector3.Scale.
			for (int i = 0; i < 10; i++)
			{
				transform.position = position + Vector3.Scale(strength, new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f)));
				if (onShake != null)
					onShake();
				yield return null;
			}
			// The exact position is restored after the last frame, and only then is the shaking
			// flag dropped and the completion callback run.
			transform.position = position;
			bShaking = false;
			if (onComplete != null)
				onComplete();
		}

		/// <summary>
		/// Kicks at the goal's centre without waiting for the player's touch.
		/// </summary>
		public void AutoShoot()
		{
			// If no request is open HitTest returns at once and forceShoot stays set until the
			// next reset, so the next kick is also a forced shot.
			forceShoot = true;
			HitTest(true, Vector3.zero, Vector3.zero);
		}

		public BallDestInput()
		{
		}
	}
}
