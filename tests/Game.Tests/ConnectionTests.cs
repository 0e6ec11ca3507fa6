using System.Collections.Generic;
using Common;
using EngineMessages;
using UnityEngine;
using Xunit;

public class ConnectionTests : GameTest
{
    class Receiver : MonoBehaviour, IReceiveGameMessage
    {
        public readonly List<OpCode> codes = new List<OpCode>();
        public void ReceiveGameMessage(GameMessage gameMessage) { codes.Add(gameMessage.OpCode); }
    }

    [Fact]
    public void ASendWithNoEngineIsTriedThreeTimesThenReportsItsFailure()
    {
        StartGame();
        bool failed = false;
        GameConnection.SendWithErrorHandler(OpCode.StartMatch, new MatchConfig { LevelId = 1 }, () => failed = true);
        EngineHost.RunSeconds(1.5f);
        Assert.False(failed);
        EngineHost.RunSeconds(1f);
        Assert.True(failed);
    }

    [Fact]
    public void ASendRetriedOnceTheEngineIsThereReachesItsListeners()
    {
        StartGame();
        var listener = new GameObject("listener");
        var receiver = listener.AddComponent<Receiver>();
        listener.AddComponent<GameMsgListener>();
        bool failed = false;
        GameConnection.SendWithErrorHandler(OpCode.StartMatch, new MatchConfig { LevelId = 1 }, () => failed = true);
        new GameObject("engine").AddComponent<EngineManager>();
        EngineHost.RunSeconds(1.2f);

        Assert.False(failed);
        Assert.Equal(OpCode.MatchCreated, receiver.codes[0]);
        Assert.Contains(OpCode.ScSlWaitInput, receiver.codes);

        Object.Destroy(listener);
        EngineHost.RunFrame();
        int heard = receiver.codes.Count;
        EngineHost.RunFrames(3);
        Assert.Equal(heard, receiver.codes.Count);
    }

    [Fact]
    public void TheGoalLiesBehindTheGoalLineBetweenThePostsUnderTheBar()
    {
        Court.ReadFromLevel(SLLevel.LevelData.GetRootAsLevelData(new Google.FlatBuffers.ByteBuffer(Resources.Load<TextAsset>("Levels/Level1").bytes)));

        Assert.True(Court.IsPointInGoal(new Vector3(53f, 1f, 3f)));
        Assert.True(Court.IsPointInGoal(new Vector3(-53f, 1f, -3f)));
        Assert.False(Court.IsPointInGoal(new Vector3(52f, 1f, 0f)));
        Assert.False(Court.IsPointInGoal(new Vector3(53f, 1f, 4f)));
        Assert.False(Court.IsPointInGoal(new Vector3(53f, 3f, 0f)));
        Assert.False(Court.IsPointInGoal(new Vector3(55f, 1f, 0f)));
        Assert.True(Court.IsPointInCourt(new Vector3(52f, 0f, -33f)));
        Assert.Equal(2f, Court.OutCourtDistance(new Vector3(54.5f, 0f, 0f)), 3);
        Assert.Equal(36f, Court.penaltyAreaX, 3);
        Assert.Equal(47f, Court.smallPenaltyAreaX, 3);
    }
}
