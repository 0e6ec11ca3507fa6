/*
 * Records ball touches and per-player animation entries only while the loaded level is the debug
 * cinematic level, and uploads them as one FlatBuffers LevelTutorial. Init must run before Reset
 * or Save, because it creates the list and the two per-player dictionaries they use. Reset empties
 * them between attempts, and Save encodes each entry as a LevelTarget and sends the bytes to the
 * server. All state is static and shared by every caller.
 */
using System.Collections.Generic;
using UnityEngine;

public class DebugCineData
{
	public struct BallTouch
	{
		public int tick;
		public Vector3 position;
		public Vector3 momentum;
		public Vector3 rotation;
		public float bias;
	};

	public struct Anim
	{
		public string name;
		public int id;
		public int tick;
		public Vector3 position;
		public float angle;
	};

	public static bool Enabled
	{
		get
		{
			// Every other member returns at once when this is false, so on other levels Init
			// creates no lists.
			return GlobalGameData.loadedLevelNum == DebugCinematic.LevelNumber;
		}
	}

	public static List<BallTouch> BallTouchList { get; set; }
	public static Dictionary<int, List<Anim>>[] PlayerAnimList { get; set; }
	public static int TotalTick { get; set; }
	public static bool Offside { get; set; }
	public static int LevelFailureCount { get; set; }
	public static Vector3 CameraPos;

	public static void Init()
	{
		if (!Enabled)
			return;

		var analyticsKickOffState = StateDataManager.GetVariable<bool>(GamePersist.QuestKeep, StateNames.isAnalyticsKickOff, false);
		TotalTick = 0;
		// The failure count keeps its value through Init only while the quest-keep flag
		// isAnalyticsKickOff is set; otherwise it restarts at zero.
		if (!analyticsKickOffState)
			LevelFailureCount = 0;
		BallTouchList = new List<BallTouch>();
		// Index 0 is the side where item.player is true and index 1 the other side. Each
		// dictionary is keyed by level number and starts with an empty list for the current level.
		PlayerAnimList = new Dictionary<int, List<Anim>>[2];
		for (int i = 0; i < 2; ++i)
		{
			var anim = new Dictionary<int, List<Anim>>();
			anim.Add(GlobalGameData.loadedLevelNum, new List<Anim>());
			PlayerAnimList[i] = anim;
		}

		var additionals = MissionIntroBag.GetAdditionalStateData(PlayerStats.GetCurrentLevelNum());
		if (additionals != null)
		{
			foreach (var item in additionals)
			{
				var playerIndex = item.player ? 0 : 1;
				if (!PlayerAnimList[playerIndex].ContainsKey(item.levelNum))
					PlayerAnimList[playerIndex].Add(item.levelNum, new List<Anim>());

				// Extra entries set only a name and a loop index, so their tick, position and
				// angle stay zero when saved.
				var newAnim = new Anim();
				newAnim.name = item.animationName;
				newAnim.id = item.animationLoopIndex;
				PlayerAnimList[playerIndex][item.levelNum].Add(newAnim);
			}
		}
	}

	public static void Reset()
	{
		if (!Enabled)
			return;

		TotalTick = 0;
		BallTouchList.Clear();
		// Lists are emptied but their level keys stay, so a later Save writes only what was
		// recorded since.
		foreach (var playerAnims in PlayerAnimList)
		{
			foreach (var pair in playerAnims)
			{
				pair.Value.Clear();
			}
		}
	}

	#region Private works

	private static Google.FlatBuffers.Offset<SLLevel.Vector3> ConvertVector3(Google.FlatBuffers.FlatBufferBuilder builder, Vector3 v)
	{
		return SLLevel.Vector3.CreateVector3(builder, v.x, v.y, v.z);
	}

	public static void Save(int levelId)
	{
		if (!Enabled)
			return;

		var builder = new Google.FlatBuffers.FlatBufferBuilder(1024);
		var targets = new List<Google.FlatBuffers.Offset<SLLevel.LevelTarget>>();
		foreach (var b in BallTouchList)
		{
			SLLevel.LevelTarget.StartLevelTarget(builder);
			SLLevel.LevelTarget.AddLevelId(builder, levelId);
			SLLevel.LevelTarget.AddTarget(builder, ConvertVector3(builder, b.position));
			SLLevel.LevelTarget.AddType(builder, b.tick);
			SLLevel.LevelTarget.AddCurve(builder, b.bias);
			// Delay encodes facing: a touch with rotation.y of -75 gives 0 and one of 30 gives 1.
			// The tick goes into Type and the bias into Curve.
			SLLevel.LevelTarget.AddDelay(builder, Mathf.Abs(b.rotation.y) > 60f ? 0f : 1f);
			targets.Add(SLLevel.LevelTarget.EndLevelTarget(builder));
		}

		for (int playerIndex = 0; playerIndex < 2; ++playerIndex)
		{
			foreach (var animKeyValuePair in PlayerAnimList[playerIndex])
			{
				foreach (var a in animKeyValuePair.Value)
				{
					SLLevel.LevelTarget.StartLevelTarget(builder);
					SLLevel.LevelTarget.AddLevelId(builder, levelId);
					SLLevel.LevelTarget.AddTarget(builder, ConvertVector3(builder, a.position));
					SLLevel.LevelTarget.AddType(builder, a.tick);
					// Curve float.MaxValue and Delay 10 mark animation entries apart from ball
					// touches. They follow all touches, with player 0 before player 1.
					SLLevel.LevelTarget.AddCurve(builder, float.MaxValue);
					SLLevel.LevelTarget.AddDelay(builder, 10f);
					targets.Add(SLLevel.LevelTarget.EndLevelTarget(builder));
				}
			}
		}

		// The vector is built before StartLevelTutorial because a FlatBuffers builder cannot start
		// a vector while a table is open.
		var data = SLLevel.LevelTutorial.CreateDataVector(builder, targets.ToArray());
		SLLevel.LevelTutorial.StartLevelTutorial(builder);
		SLLevel.LevelTutorial.AddData(builder, data);
		var offset = SLLevel.LevelTutorial.EndLevelTutorial(builder);

		SLLevel.LevelTutorial.FinishLevelTutorialBuffer(builder, offset);
		var buffer = builder.DataBuffer.ToSizedArray();
		SendToServer(levelId, buffer);
	}

	private static void SendToServer(int levelId, byte[] bytes)
	{
		GameConnection.Default.Send(OpCode.SSave, new Srv.FailureCine { LevelId = levelId, CineBytes = Google.Protobuf.ByteString.CopyFrom(bytes) });
	}
	#endregion Private works
}
