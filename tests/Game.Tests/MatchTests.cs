/*
 * Plays the first levels of a match by turning world points into screen points through the main
 * camera, then dragging or touching between them. Simulated seconds then pass before the log, the
 * scene and saved progress are read. Kicks aimed near GoalCentre score, and a kick offset 6 units
 * along z goes wide and loses unless an item changes it. Item tests add an item, tap its button
 * and check the kick result and the remaining count. PlayLevel returns the Match, so tests can
 * read its ball input state.
 */
using System.Linq;
using Common;
using EVROLIN;
using UnityEngine;
using Xunit;

public class MatchTests : GameTest
{
    /// <summary>
    /// World position of the goal centre; every target is built as an offset from it.
    /// </summary>
    static readonly Vector3 GoalCentre = new Vector3(52.5f, 0f, 0f);

    static Vector3 OnScreen(Vector3 world) { return Camera.main.WorldToScreenPoint(world); }

    /// <summary>
    /// Drag yields the input frames of a swipe between two screen points, and RunFrames plays them
    /// all before returning. Only x and y are used, and the screen depth is dropped.
    /// </summary>
    static void Drag(Vector3 from, Vector3 to) { EngineHost.RunFrames(EngineHost.Drag(from.x, from.y, to.x, to.y)); }

    [Fact]
    public void ASwipeFromTheBallIntoTheGoalWinsAndTheNextPlayIsTheNextLevel()
    {
        PlayLevel();
        // Aims at the goal centre moved back one unit along x.
        Drag(OnScreen(Ball), OnScreen(GoalCentre - Vector3.right));
        EngineHost.RunSeconds(3.5f);

        Assert.Contains("Goal!", Log);
        Assert.Contains("level 1, Playing, fever 0: Win", Log);
        Assert.Contains("flaking= 1", Log);
        Assert.Empty(Object.FindObjectsOfType<Match>());
        Assert.Single(Object.FindObjectsOfType<CartoonGameWinView>());
        // The win moves progress from 0 to 1, so the next PlayLevel after the restart starts level
        // 2.
        Assert.Equal(1, GameProgress.Progress);

        EngineHost.Quit();
        PlayLevel();
        Assert.Contains("level 2, Playing, fever 0: Start", Log);
    }

    [Fact]
    public void AKickWideOfThePostsLoses()
    {
        PlayLevel();
        // The offset (-1, 0, 6) moves the target 6 units sideways along z. This is the wide kick
        // reused by the item tests below.
        Drag(OnScreen(Ball), OnScreen(GoalCentre + new Vector3(-1f, 0f, 6f)));
        EngineHost.RunSeconds(2f);

        Assert.Contains("level 1, Playing, fever 0: Lose", Log);
        Assert.DoesNotContain("Goal!", Log);
        Assert.Equal(0, GameProgress.Progress);
        // A loss leaves progress at 0 and opens exactly one rewind object.
        Assert.Single(Object.FindObjectsOfType<CartoonRewind>());
    }

    [Fact]
    public void ATouchOffThePitchOrAShortDragKicksNothingButATapOnThePitchKicks()
    {
        var match = PlayLevel();
        Vector3 ball = OnScreen(Ball);
        // A touch at screen (540, 1900) is expected to miss the pitch, and a 10-pixel drag from
        // the ball is expected to be too short. After a second the input must still be waiting for
        // a kick.
        EngineHost.RunFrames(EngineHost.Touch(540f, 1900f));
        Drag(ball, ball + new Vector3(0f, 10f, 0f));
        EngineHost.RunSeconds(1f);
        Assert.True(match.BallDestInput.Waitinput);

        Vector3 goal = OnScreen(GoalCentre - Vector3.right);
        // A single touch on the pitch, with no drag, is enough to kick toward that point.
        EngineHost.RunFrames(EngineHost.Touch(goal.x, goal.y));
        EngineHost.RunSeconds(2f);
        Assert.Contains("Goal!", Log);
    }

    [Fact]
    public void AForcedShotScoresFromAWideKickAndUsesTheItem()
    {
        PlayLevel();
        ItemManager.Instance.AddItem(ItemManager.ItemID.ForceShoot, 1);
        // Tapped twice, yet the log must hold a single "Add Item ForceShoot" line, and the count
        // must end at 0 after the wide kick scores.
        Tap("btnForceShoot");
        Tap("btnForceShoot");
        Drag(OnScreen(Ball), OnScreen(GoalCentre + new Vector3(-1f, 0f, 6f)));
        EngineHost.RunSeconds(2f);

        Assert.Contains("Goal!", Log);
        Assert.Single(Log.Split('\n'), l => l.Contains("Add Item ForceShoot"));
        Assert.Equal(0, ItemManager.Instance.Count(ItemManager.ItemID.ForceShoot));
    }

    [Fact]
    public void AnItemWithNoneLeftLeavesTheKickAsItIs()
    {
        PlayLevel();
        // No Sight item was added, so the tap must change nothing: no "Add Item" line is logged
        // and the wide kick still loses.
        Tap("btnSight");
        Drag(OnScreen(Ball), OnScreen(GoalCentre + new Vector3(-1f, 0f, 6f)));
        EngineHost.RunSeconds(2f);

        Assert.DoesNotContain("Add Item", Log);
        Assert.Contains("Lose", Log);
    }

    [Fact]
    public void ASightedKickPastAPostGoesInJustInsideIt()
    {
        PlayLevel();
        ItemManager.Instance.AddItem(ItemManager.ItemID.Sight, 1);
        Tap("btnSight");
        // Same wide target as AKickWideOfThePostsLoses; one Sight item turns the result into a
        // goal.
        Drag(OnScreen(Ball), OnScreen(GoalCentre + new Vector3(-1f, 0f, 6f)));
        EngineHost.RunSeconds(2f);

        Assert.Contains("Goal!", Log);
    }

    [Fact]
    public void APassToAMateOrAFeintKeepsTheBallAndWaitsForTheNextKick()
    {
        // Progress is set before PlayLevel, so the level that starts is not level 1.
        GameProgress.Progress = 2;
        var match = PlayLevel();
        ItemManager.Instance.AddItem(ItemManager.ItemID.TargetMate, 1);
        ItemManager.Instance.AddItem(ItemManager.ItemID.Feint, 1);
        int targeted = 0;
        // Records the player id passed to OnMateTargeted. The expected 2 matches athlete2.
        match.BallDestInput.OnMateTargeted += id => targeted = id;
        Vector3 mate = Find("athlete2").transform.position;
        Tap("btnTargetMate");
        // The drag ends 2 units past the mate along z, yet the ball must stop on the mate itself,
        // within 0.01.
        Drag(OnScreen(Ball), OnScreen(mate + new Vector3(0f, 0f, 2f)));
        EngineHost.RunSeconds(1.5f);

        Assert.Equal(2, targeted);
        Assert.True((Ball - mate).magnitude < 0.01f);
        Assert.True(match.BallDestInput.Waitinput);
        // Control passes to the mate: the waiting input now belongs to player 2.
        Assert.Equal(2, match.BallDestInput.CurrentInput.PlayerId);

        // The feint target is 3 units along x and 3 back along z from the mate. The ball and
        // athlete2 must both end there, with no Win or Lose logged.
        Vector3 run = mate + new Vector3(3f, 0f, -3f);
        Tap("btnFeint");
        Drag(OnScreen(Ball), OnScreen(run));
        EngineHost.RunSeconds(1.5f);

        Assert.True((Ball - run).magnitude < 0.01f);
        Assert.True((Find("athlete2").transform.position - run).magnitude < 0.01f);
        Assert.True(match.BallDestInput.Waitinput);
        Assert.DoesNotContain("Win", Log);
        Assert.DoesNotContain("Lose", Log);
    }
}
