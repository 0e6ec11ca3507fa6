/*
 * Plays a level, kicks by dragging from the ball's screen point to a target's screen point, and
 * checks what the replay and retry effects do before the result shows. A goal is expected to play
 * back the recorded frames before the win window opens, and again after the next level's goal.
 * Retry is expected to run an effect on cloned athletes and move shards of their meshes back into
 * place. It must then restore the camera and start the level over. Tests that change static
 * settings put them back in a finally block so later tests see the expected values.
 */
using System.Linq;
using Regex = System.Text.RegularExpressions.Regex;
using EVROLIN;
using SL.InGame;
using UnityEngine;
using Xunit;

public class ReplayTests : GameTest
{
    static readonly Vector3 GoalCentre = new Vector3(52.5f, 0f, 0f);
    /// <summary>
    /// Twenty units along z from the goal centre, used as a kick that goes wide.
    /// </summary>
    static readonly Vector3 WideOfThePost = new Vector3(52.5f, 0f, 20f);

    static void Kick(Vector3 to)
    {
        Vector3 from = Camera.main.WorldToScreenPoint(Ball), dest = Camera.main.WorldToScreenPoint(to);
        EngineHost.RunFrames(EngineHost.Drag(from.x, from.y, dest.x, dest.y));
    }

    [Fact]
    public void AGoalReplaysTheTryOnTheMatchViewBeforeTheWinWindowAndTheNextGoalToo()
    {
        PlayLevel();
        Vector3 kicker = Ball;
        Kick(GoalCentre);
        EngineHost.RunSeconds(1f);

        // The log must report the same frame count that the replay buffer holds.
        int recorded = ReplayManager.Instance.GetBuffer().Count;
        Assert.Contains("Replay: " + recorded + " frames", Log);
        // The ball is back on its way from the kicker.
        Assert.InRange(Ball.x, kicker.x, kicker.x + 5f);
        Assert.DoesNotContain("Win", Log);
        Assert.Empty(Object.FindObjectsOfType<CartoonGameWinView>());

        EngineHost.RunSeconds(3f);
        Assert.Contains("level 1, Playing, fever 0: Win", Log);
        Assert.Single(Object.FindObjectsOfType<CartoonGameWinView>());

        // The next level's goal is saved and replayed again.
        Tap("btnContinue");
        EngineHost.RunFrames(3);
        Kick(GoalCentre);
        EngineHost.RunSeconds(4f);
        // Counts replay lines with a non-zero frame count; two matches mean both goals were
        // replayed.
        Assert.Equal(2, Regex.Matches(Log, "Replay: [1-9]\\d* frames").Count);
        Assert.Contains("level 2, Playing, fever 0: Win", Log);
    }

    [Fact]
    public void RetryRunsTheRewindEffectOnClonesOfTheAthletesThenTheLevelStartsAgain()
    {
        PlayLevel();
        Kick(WideOfThePost);
        EngineHost.RunSeconds(3f);
        GameObject athlete = Find("athlete2");
        // Gives athlete2 an Animator and a one-triangle skinned mesh, so the effect has a body to
        // clone and break into shards.
        athlete.AddComponent<Animator>();
        var body = new GameObject("body").AddComponent<SkinnedMeshRenderer>();
        body.transform.SetParent(athlete.transform, false);
        Vector3[] triangle = { Vector3.zero, Vector3.right, Vector3.forward };
        body.sharedMesh = new Mesh { vertices = triangle, normals = new[] { Vector3.up, Vector3.up, Vector3.up }, triangles = new[] { 0, 1, 2 } };
        // The offset from athlete1 to athlete2, along which the shard is expected to travel.
        Vector3 path = Find("athlete2").transform.position - Find("athlete1").transform.position;

        // With no wait each shard starts back at once, and rests in its place before the effect's end.
        ReplayPlayerEffect._maxWaitingDuration = 0f;
        try
        {
            Tap("retry");
            EngineHost.RunFrames(9);
            // Only the clone may lose its Animator; the real athlete keeps its own.
            GameObject clone = Find("RetryEffectRoot").transform.Find("athlete2(Clone)").gameObject;
            Assert.NotNull(athlete.GetComponent<Animator>());
            Assert.Null(clone.GetComponent<Animator>());
            Assert.NotEqual(60f, Camera.main.fieldOfView);
            // The camera stands the sweep's distance (its field of view) back from its look-at, 1 m up.
            Transform camera = Camera.main.transform;
            Assert.Equal(1f, (camera.position + camera.forward * Camera.main.fieldOfView).y, 3);
            Mesh shards = clone.GetComponentInChildren<SkinnedMeshRenderer>().sharedMesh;
            // The shard mesh is given vertex colours, and the first must equal this RGB value.
            Assert.Equal(new Color(241 / 255f, 194 / 255f, 125 / 255f, 1f), shards.colors[0]);
            // The shard (shrunk 0.3 toward its centre and sunk 0.3 under its face) is carried along the
            // path, and once its wait is over it moves back toward its place.
            Vector3 centre = (triangle[0] + triangle[1] + triangle[2]) / 3f;
            // Worked numbers: the centre is (1/3, 0, 1/3). Vertex 0 at the origin moves 0.3 along
            // the unit vector toward the centre, to (0.212, 0, 0.212), then 0.3 down, giving
            // (0.212, -0.3, 0.212).
            Vector3 from = triangle[0] - 0.3f * (triangle[0] - centre).normalized - 0.3f * Vector3.up;
            Assert.Equal(from.y, shards.vertices[0].y, 4);
            // x must lie between the start and the start shifted by the path's x, and must differ
            // from the start, so the shard is part way along the path.
            Assert.InRange(shards.vertices[0].x, Mathf.Min(from.x, path.x + from.x) - 0.001f, Mathf.Max(from.x, path.x + from.x) + 0.001f);
            Assert.NotEqual(from.x, shards.vertices[0].x);
            Assert.DoesNotContain("Retry {", Log);
            // 17 more frames, 26 in all, must bring the shard exactly back to from.
            EngineHost.RunFrames(17);
            Assert.Equal(from, shards.vertices[0]);

            EngineHost.RunSeconds(1f);
        }
        finally
        {
            // Puts the wait back to 0.5 even when an assertion throws, so later tests see it.
            ReplayPlayerEffect._maxWaitingDuration = 0.5f;
        }
        Assert.Null(Find("RetryEffectRoot"));
        Assert.Null(Find("athlete2(Clone)"));
        Assert.Equal(60f, Camera.main.fieldOfView);
        Assert.Contains("level 1, Playing, fever 0: Retry", Log);
        Assert.True(Object.FindObjectsOfType<Match>().Single().BallDestInput.Waitinput);
    }

    [Fact]
    public void AShortTryEndsTheEffectAtOnceAndSkipsTheEngineForwardBySoFewFrames()
    {
        var match = PlayLevel();
        var effect = new RetryEffectManager();
        int frame = EngineInterface.Current.Frame;
        // Takes only Config.FrameMsec - 1 frames of the buffer as the short try.
        effect.Start(ReplayManager.Instance.GetBuffer().Take(Config.FrameMsec - 1).ToList(), match);

        Assert.False(effect.IsRunning());
        // The engine may move forward, but by at most 1000 frames.
        Assert.InRange(EngineInterface.Current.Frame - frame, 0, 1000);
        Assert.NotNull(Find("RetryEffectRoot"));
        // The root is checked only after a frame has run, giving its removal a frame to take
        // effect.
        effect.Clear();
        EngineHost.RunFrame();
        Assert.Null(Find("RetryEffectRoot"));
    }

    [Fact]
    public void TheTutorialRecorderSendsTheLevelsTouchesWhenItEnds()
    {
        // Level 1 is selected for the tutorial recorder, and -1 is put back in the finally block.
        DebugCinematic.LevelNumber = 1;
        try
        {
            PlayLevel();
            Kick(WideOfThePost);
            EngineHost.RunSeconds(2f);

            var touch = DebugCineData.BallTouchList.Single();
            // Only x is compared with the target's x, to one decimal place; the tick must fall
            // within the recorded total.
            Assert.Equal(WideOfThePost.x, touch.position.x, 1);
            Assert.InRange(touch.tick, 1, DebugCineData.TotalTick);
            Assert.Matches("EngineManager: saved [1-9][0-9]* bytes for level 1", Log);
        }
        finally
        {
            DebugCinematic.LevelNumber = -1;
        }
    }
}
