using System;
using System.Collections;
using System.Collections.Generic;
using Athlete;
using Common;
using EngineMessages;
using Google.FlatBuffers;
using SL.InGame;
using SLLevel;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace EVROLIN
{
	/// <summary>
	/// The match: it starts the level LevelId on the engine, takes what the engine answers (the
	/// start, the frames, the waits for input, the end), shows the ball and the athletes where the
	/// frames put them, and raises the match's events.
	/// </summary>
	public class Match : MonoBehaviour
	{
		public event Action OnMatchStart;

		public event Action<int> OnLevelStart;

		public event Action<int> OnLevelSucceedEvent;

		public event Action<int> OnLevelFailedEvent;

		public event Action OnRetry;

		[HideInInspector]
		public int LevelId;

		public Vector3 fieldCenter;

		public bool IsReplay;

		public bool PlayVSCPU;

		public bool isTraining;

		public bool IsFever;

		public int ModularSuccess;

		public int ModularFails;

		public int EnDegreasing;

		public int ContinueTime;

		public int MaxContinueTime;

		public float progress;

		public bool ShowBall = true;

		public bool UseServantIcon;

		public bool FadeEffect = true;

		/// <summary>The object (player) the view plays for.</summary>
		public int objectId;

		/// <summary>The view's clock: the time shown and a frame's step.</summary>
		public Timeline timeline = new Timeline();

		/// <summary>The time of the last frame shown, and how far the view is behind it.</summary>
		public double CPTime;

		public float CPTimeDelta;

		public MatchPropCalculator currentMatchPhase = new MatchPropCalculator();

		/// <summary>The frames Play hands back, one a frame; null once they are all shown.</summary>
		private LinkedList<FrameDetail> playBuffer;

		private LevelData level;

		[SerializeField]
		private GameObject ball;

		[SerializeField]
		private Transform players;

		[SerializeField]
		private CelebrationCamera celebrationCamera;

		private readonly List<PlayerInfo> athletes = new List<PlayerInfo>();

		private Action<GameMessage> gameEventHandler;

		public BallDestInput BallDestInput
		{
			get { return GetComponent<BallDestInput>(); }
		}

		public GameObject Ball
		{
			get { return ball; }
		}

		public IList<PlayerInfo> Athletes
		{
			get { return athletes; }
		}

		public class Timeline
		{
			public float CurrentTime;

			public float TimeDelta = 1f / 30f;
		}

		private void Start()
		{
			// A replay view plays the frames it is given and starts no level.
			if (IsReplay)
				return;
			GlobalGameData.loadedLevelNum = LevelId;
			InitGameEventHandler(ReceiveMessage);
			if (OnLevelStart != null)
				OnLevelStart(LevelId);
			GameConnection.Default.Send(OpCode.StartMatch, new MatchConfig { LevelId = LevelId });
		}

		private void Update()
		{
			if (playBuffer != null && playBuffer.Count > 0)
			{
				FrameDetail frame = playBuffer.First.Value;
				playBuffer.RemoveFirst();
				gameEventHandler(new GameMessage { OpCode = OpCode.FrameDetail, MessageFrame = frame });
			}
			else if (playBuffer != null)
				StopViewFrame();
			BallDestInput.OnUpdate();
			SoccerLegendCamera.Instance.OnUpdate();
		}

		/// <summary>
		/// Hands the frames back to the game-event handler, one a frame, as the engine's frames.
		/// </summary>
		public void Play(LinkedList<FrameDetail> frames)
		{
			playBuffer = frames;
		}

		/// <summary>
		/// Ends the play once its frames are all handed back (a viewer that has shown all it was
		/// handed stops the play before its end only when nothing is left).
		/// </summary>
		public void StopViewFrame()
		{
			if (playBuffer != null && playBuffer.Count == 0)
				playBuffer = null;
		}

		/// <summary>
		/// The view's clock back to 0, and the frames still to play dropped on request.
		/// </summary>
		public void ClearGameBuffer(bool clearFrameBuffer)
		{
			timeline.CurrentTime = 0f;
			if (clearFrameBuffer && playBuffer != null)
				playBuffer.Clear();
		}

		/// <summary>
		/// The engine's athlete i, which knows its object in this view.
		/// </summary>
		public AthleteObject GetAthleteObject(int i)
		{
			return EngineInterface.Current.Athletes[i];
		}

		public int GetAthleteObjectNum()
		{
			return athletes.Count;
		}

		/// <summary>
		/// The goal's clip (from the try's start to the goal) plays on the view, then the level is won.
		/// </summary>
		private IEnumerator ReplayGoal()
		{
			ReplayManager.Instance.SaveClip(null, level);
			var frames = new LinkedList<FrameDetail>();
			IEnumerator<FrameDetail> clip = ReplayManager.Instance.Replay();
			while (clip.MoveNext())
				frames.AddLast(clip.Current);
			Debug.Log("Replay: " + frames.Count + " frames");
			// The view shows the clip alone: the engine's own frames no longer reach it.
			GameConnection.RemoveListener(gameEventHandler);
			IsReplay = true;
			Play(frames);
			while (playBuffer != null)
				yield return null;
			IsReplay = false;
			if (OnLevelSucceedEvent != null)
				OnLevelSucceedEvent(LevelId);
		}

		private PlayerInfo Scorer()
		{
			PlayerInfo scorer = athletes[0];
			foreach (PlayerInfo a in athletes)
				if (a.TeamId == 0 && (a.transform.position - ball.transform.position).sqrMagnitude < (scorer.transform.position - ball.transform.position).sqrMagnitude)
					scorer = a;
			return scorer;
		}

		private void OnDestroy()
		{
			HeroStarManager.Instance.Clear();
			if (gameEventHandler != null)
				GameConnection.RemoveListener(gameEventHandler);
		}

		/// <summary>
		/// Takes the engine's messages to the handler.
		/// </summary>
		public void InitGameEventHandler(Action<GameMessage> handler)
		{
			gameEventHandler = handler;
			GameConnection.AddListener(handler);
		}

		/// <summary>
		/// Plays the level again from its start.
		/// </summary>
		public void Retry()
		{
			if (OnRetry != null)
				OnRetry();
			GameConnection.Default.Send(OpCode.CsSlRetry);
		}

		/// <summary>
		/// Plays the level again from before the last kick.
		/// </summary>
		public void Rewind()
		{
			GameConnection.Default.Send(OpCode.CsSlReplay);
		}

		/// <summary>
		/// The match view's item buttons: an item with a count above 0 is used, and its mode set on
		/// the next kick.
		/// </summary>
		public void UseItem(ItemManager.ItemID id)
		{
			if (!BallDestInput.Waitinput || !ItemManager.Instance.UseItem(id))
				return;
			switch (id)
			{
				case ItemManager.ItemID.Feint: BallDestInput.Feint(true); break;
				case ItemManager.ItemID.TargetMate: BallDestInput.TargetMate(true); break;
				case ItemManager.ItemID.ForceShoot: BallDestInput.Shoot(true); break;
				case ItemManager.ItemID.Sight: BallDestInput.Sight(true); break;
			}
		}

		private void ReceiveMessage(GameMessage message)
		{
			switch (message.OpCode)
			{
				case OpCode.MatchCreated:
					SetupLevel(message.MessageFrame);
					DebugCineData.Init();
					if (OnMatchStart != null)
						OnMatchStart();
					break;
				case OpCode.ScSlRetry:
					DebugCineData.Reset();
					SetupLevel(message.MessageFrame);
					break;
				case OpCode.ScSlReplay:
					SetupLevel(message.MessageFrame);
					break;
				case OpCode.FrameDetail:
					if (!IsReplay)
						ReplayManager.Instance.Record(message.MessageFrame);
					if (DebugCineData.Enabled)
						DebugCineData.TotalTick++;
					ShowFrame(message.MessageFrame);
					break;
				case OpCode.ScSlWaitInput:
					BallDestInput.WaitInput(SlInput.Parser.ParseFrom(message.MessageFrame.Messages[0].Data));
					break;
				case OpCode.ScSfxGoalScored:
					Debug.Log("Goal!");
					ReplayManager.Instance.MarkGoalTime();
					PlayerInfo scorer = Scorer();
					scorer.GetComponent<PlayerAnimationControler>().PlayGoal();
					// The celebration camera goes to the scorer's side of the pitch (left, facing the goal, is z >= 0).
					celebrationCamera.Active(scorer.transform.position.z >= 0f ? CelebrationType.Left : CelebrationType.Right, scorer.transform, scorer.transform.position, 1);
					break;
				case OpCode.ScSlGameOver:
					HeroStarManager.Instance.Commit();
					progress = 1f;
					currentMatchPhase.Phase = MatchPropCalculator.MatchPhase.Succeeded;
					DebugCineData.Save(LevelId);
					StartCoroutine(ReplayGoal());
					break;
				case OpCode.ScSlFail:
					HeroStarManager.Instance.Restore();
					currentMatchPhase.Phase = MatchPropCalculator.MatchPhase.Failed;
					DebugCineData.Save(LevelId);
					foreach (PlayerInfo mate in athletes)
						if (mate.TeamId == 0)
							mate.GetComponent<PlayerAnimationControler>().PlayLose();
					if (OnLevelFailedEvent != null)
						OnLevelFailedEvent(LevelId);
					break;
			}
		}

		/// <summary>
		/// The pitch from the level's data, one object for each athlete, and the match camera behind
		/// the ball holder looking at the goal.
		/// </summary>
		private void SetupLevel(FrameDetail start)
		{
			level = LevelData.GetRootAsLevelData(new ByteBuffer(start.Messages[0].Data));
			currentMatchPhase.Phase = MatchPropCalculator.MatchPhase.Playing;
			// The recording of this try starts with its start frame.
			ReplayManager.Instance.Reset();
			ReplayManager.Instance.Record(start);
			Court.ReadFromLevel(level);
			foreach (PlayerInfo athlete in athletes)
				Destroy(athlete.gameObject);
			athletes.Clear();
			int count = level.MatesLength + level.OpponentsLength;
			for (int i = 0; i < count; i++)
			{
				var athlete = Instantiate(Resources.Load<GameObject>("Athlete"), players, false).GetComponent<PlayerInfo>();
				athlete.name = "athlete" + (i + 1);
				athlete.GetComponentInChildren<PlaneShadow>().Init(new Vector3(0.5f, -1f, 0.3f), true);
				athlete.PlayerId = i + 1;
				athlete.TeamId = i < level.MatesLength ? 0 : 1;
				EngineInterface.Current.Athletes[i].GameObj = athlete.gameObject;
				athletes.Add(athlete);
			}
			ShowFrame(start);
			Vector3 holder = ball.transform.position;
			Vector3 toGoal = (new Vector3(Court.pitchHalfW, 0f, 0f) - holder).normalized;
			SoccerLegendCamera camera = SoccerLegendCamera.Instance;
			camera.ResetDefaultValue();
			camera.EnableSelf();
			camera.TargetDirection = Quaternion.LookRotation(-toGoal);
			camera.SetNormalizeCameraHeight(camera.GetNormalizedHeight());
			camera.OnUpdate();
			Transform cameraTransform = Camera.main.transform;
			CameraInstance.fullViewCamPosition = cameraTransform.position;
			CameraInstance.fullViewCamRotation = cameraTransform.rotation;
			BallDestInput.Init(null, LevelId);
			CrowdsGenerater crowd = GetComponentInChildren<CrowdsGenerater>();
			crowd.Width = 100f;
			crowd.Interval = 2f;
			HeroStarManager.Instance.PlaceSaved(LevelId, ball.transform);
			if (HeroStarManager.Instance.Stars.Count == 0)
				HeroStarManager.Instance.Place(HeroStarManager.GenerateMode.Default, Vector3.up * 2f, athletes[athletes.Count > 1 ? 1 : 0], ball.transform);
		}

		/// <summary>
		/// Puts the ball and the athletes where the frame says.
		/// </summary>
		public void ShowFrame(FrameDetail frame)
		{
			int[] states = new int[frame.FrameServantStates.Length / sizeof(int)];
			Buffer.BlockCopy(frame.FrameServantStates, 0, states, 0, frame.FrameServantStates.Length);
			ball.transform.position = new Vector3(states[0], states[1], states[2]) / Config.MapUnit;
			ball.SetActive(ShowBall);
			for (int i = 0; i < athletes.Count && 3 * i + 5 < states.Length; i++)
				athletes[i].transform.position = new Vector3(states[3 * i + 3], states[3 * i + 4], states[3 * i + 5]) / Config.MapUnit;
		}

		/// <summary>
		/// Shows the frame as the view's frame at the time given.
		/// </summary>
		public void ShowFrame(FrameDetail frame, float time, bool fade)
		{
			ShowFrame(frame);
			CPTime = time;
		}

		/// <summary>
		/// A line of the match log.
		/// </summary>
		public void Logs(int id, string state, int fever, int enDegreasing, int[] itemUse, string text)
		{
			Debug.Log(string.Format("Match log: level {0}, {1}, fever {2}: {3}", id, state, fever, text));
		}
	}
}
