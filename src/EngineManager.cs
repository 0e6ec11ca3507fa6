using System.Collections.Generic;
using System.Linq;
using Common;
using EngineMessages;
using Google.FlatBuffers;
using Google.Protobuf;
using SL.InGame;
using SLLevel;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

/// <summary>
/// The match engine's place in the match view. StartMatch starts the engine on the level's data,
/// CsSlInput hands it a kick, CsSlRetry starts the level again and CsSlReplay takes it back to before
/// the last kick (answered as a start, ScSlReplay); each frame it steps the engine
/// and passes what it answers to the game (GameConnector) as GameMessages holding a FrameDetail.
/// </summary>
public class EngineManager : MonoBehaviour
{
	public static EngineManager Instance { get; private set; }

	/// <summary>
	/// The id of the last input the engine took.
	/// </summary>
	public int InputCurrentCalcId { get; private set; }

	public EngineInterface Engine { get; private set; }

	private MatchConfig config;

	private float startTime;

	private byte[] levelBytes;

	private void Awake()
	{
		Instance = this;
	}

	private void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}

	public void Receive(OpCode code, IMessage message)
	{
		switch (code)
		{
			case OpCode.StartMatch:
				config = (MatchConfig)message;
				StartEngine(OpCode.MatchCreated);
				break;
			case OpCode.CsSlRetry:
				StartEngine(OpCode.ScSlRetry);
				break;
			case OpCode.CsSlReplay:
				Engine.Rewind();
				SendStart(OpCode.ScSlReplay);
				break;
			case OpCode.CsSlInput:
				var input = (SlInput)message;
				InputCurrentCalcId = input.InputId;
				// A feint is the kicker's own run with the ball: he receives it where it stops.
				Engine.Kick(new Vector3(input.DestX, 0f, input.DestZ), input.Feint ? input.PlayerId : input.MateId);
				break;
			case OpCode.SSave:
				var cine = (Srv.FailureCine)message;
				Debug.Log("EngineManager: saved " + cine.CineBytes.Length + " bytes for level " + cine.LevelId);
				break;
		}
	}

	private void StartEngine(OpCode answer)
	{
		levelBytes = Resources.Load<TextAsset>("Levels/Level" + config.LevelId).bytes;
		var level = LevelData.GetRootAsLevelData(new ByteBuffer(levelBytes));
		Engine = new EngineInterface(level.PitchHalfW, level.PitchHalfH, level.GoalHalfWidth);
		startTime = Time.time;
		for (int i = 0; i < level.MatesLength; i++)
			Engine.AddAthlete(0, ToVector(level.Mates(i).Value));
		for (int i = 0; i < level.OpponentsLength; i++)
			Engine.AddAthlete(1, ToVector(level.Opponents(i).Value));
		config.Players.Clear();
		config.Players.Add(Engine.Athletes.Select(a => new MatchPlayer { AthletePos = new AthletePos { Pos = Trans(a) } }));
		SendStart(answer);
	}

	private void SendStart(OpCode answer)
	{
		Send(answer, ServerMessageType.SERVER_START_MSG,
			new EngineMessage { OpCode = EngineMessages.OpCode.MATCH_CREATED, Data = levelBytes },
			new EngineMessage { OpCode = EngineMessages.OpCode.START_MATCH, Data = config.ToByteArray() });
	}

	private static PBufTransform Trans(Athlete.AthleteObject a)
	{
		var p = a.GetServerPosition().transform;
		return new PBufTransform { X = p.X, Y = p.Y, Z = p.Z };
	}

	private static Vector3 ToVector(SLLevel.Vector3 v)
	{
		return new Vector3(v.X, v.Y, v.Z);
	}

	private void Update()
	{
		if (Engine == null)
			return;
		EngineEvent happened = Engine.Step(Time.deltaTime);
		// Each frame tells where each athlete stands (CHARACTER_MOVE, RoleId his index).
		Send(OpCode.FrameDetail, ServerMessageType.SERVER_FRAME_MSG, Engine.Athletes.Select((a, i) => new EngineMessage
		{
			OpCode = EngineMessages.OpCode.CHARACTER_MOVE,
			Data = new PBufChrMove { RoleId = i, Trans = Trans(a) }.ToByteArray()
		}).ToArray());
		switch (happened)
		{
			case EngineEvent.WaitInput:
				var wait = new SlInput { InputId = InputCurrentCalcId + 1, PlayerId = Engine.BallHolder.Id };
				Send(OpCode.ScSlWaitInput, ServerMessageType.SERVER_FRAME_MSG, new EngineMessage { OpCode = EngineMessages.OpCode.WAIT_INPUT, Data = wait.ToByteArray() });
				break;
			case EngineEvent.GoalScored:
				SendFps();
				Send(OpCode.ScSfxGoalScored, ServerMessageType.SERVER_FRAME_MSG);
				Send(OpCode.ScSlGameOver, ServerMessageType.SERVER_FRAME_MSG);
				break;
			case EngineEvent.Missed:
				SendFps();
				Send(OpCode.ScSfxGoalMissed, ServerMessageType.SERVER_FRAME_MSG);
				Send(OpCode.ScSlFail, ServerMessageType.SERVER_FRAME_MSG);
				break;
		}
	}

	/// <summary>
	/// The engine's frames since the level's start over the seconds they took.
	/// </summary>
	private void SendFps()
	{
		var fps = new SLFps { Frames = Engine.Frame, Seconds = Time.time - startTime };
		Send(OpCode.ScSlFps, ServerMessageType.SERVER_FRAME_MSG, new EngineMessage { OpCode = EngineMessages.OpCode.FPS, Data = fps.ToBytes() });
	}

	private void Send(OpCode code, ServerMessageType type, params EngineMessage[] messages)
	{
		var frame = new FrameDetail
		{
			FrameHeader = new FrameHeader { FrameId = Engine.Frame, MsgId = (int)type },
			Messages = new List<EngineMessage>(messages),
			FrameServantStates = States()
		};
		GameConnector.Dispatch(new GameMessage { OpCode = code, MessageFrame = frame });
	}

	/// <summary>
	/// The ball's then each athlete's position, in the engine's fixed point (Config.MapUnit).
	/// </summary>
	private byte[] States()
	{
		var ints = new List<int>();
		foreach (Vector3 p in new[] { Engine.Ball }.Concat(Engine.Athletes.Select(a => a.Position)))
		{
			ints.Add(Mathf.RoundToInt(p.x * Config.MapUnit));
			ints.Add(Mathf.RoundToInt(p.y * Config.MapUnit));
			ints.Add(Mathf.RoundToInt(p.z * Config.MapUnit));
		}
		return BaseMessageHandler.ProtoMessageToByte(ints.ToArray());
	}
}
