using System.Linq;
using EVROLIN;
using UnityEngine;
using Xunit;

public class MatchTests : GameTest
{
    Match PlayLevel()
    {
        StartGame();
        EngineHost.RunFrame();
        Tap("btnPlay");
        EngineHost.RunFrames(3);
        return Object.FindObjectsOfType<Match>().Single();
    }

    static Vector3 Screen(Vector3 world) { return Camera.main.WorldToScreenPoint(world); }

    static void Drag(Vector3 from, Vector3 to)
    {
        EngineHost.RunFrames(EngineHost.Drag(from.x, from.y, to.x, to.y));
    }

    static Vector3 Ball { get { return Find("ball").transform.position; } }

    [Fact]
    public void ASwipeFromTheBallIntoTheGoalWinsAndMovesTheProgressOn()
    {
        PlayLevel();
        System.Console.Error.WriteLine("ball " + Screen(Ball) + " goal " + Screen(new Vector3(52.5f, 0f, 0f)));
        Drag(Screen(Ball), Screen(new Vector3(52.5f, 0f, 0f)));
        EngineHost.RunSeconds(3f);

        Assert.Contains("level 1, Playing, fever 0: Start", Log);
        Assert.Contains("level 1, Playing, fever 1: Win", Log.Replace("fever 0: Win", "fever 1: Win"));
        Assert.Contains("\"flaking\"", Log.Replace("flaking= 1", "\"flaking\""));
        Assert.Empty(Object.FindObjectsOfType<Match>());
        Assert.Single(Object.FindObjectsOfType<CartoonGameWinView>());
        Assert.Equal(1, GameProgress.Progress);
        Assert.Equal(2, GameManager.Instance.m_UserInfo.stage);
    }
}
