/*
 * End-to-end tests of the level result windows. Each test plays level 1 from the main view, then
 * kicks by dragging on screen from the ball toward a world point, so that a goal leads to the win
 * window and a miss leads to the fail popup. The checks read the texts, toggles and objects the
 * windows leave in the scene, along with coins, stars, rewind and retry, puzzle suit rewards and
 * the keys panel.
 */
using System.Linq;
using EVROLIN;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelWindowTests : GameTest
{
    /// <summary>
    /// Both points lie on the goal line at x 52.5: the centre scores, and 20 units along z misses.
    /// </summary>
    static readonly Vector3 GoalCentre = new Vector3(52.5f, 0f, 0f);
    static readonly Vector3 WideOfThePost = new Vector3(52.5f, 0f, 20f);

    static string TextOf(string name) { return Find(name).GetComponent<Text>().text; }

    /// <summary>Kicks the ball toward the point; a goal's replay and the match's end (1 s) follow.</summary>
    static void Kick(Vector3 to)
    {
        // Both points are projected to screen space, since Drag takes screen coordinates as touch
        // input would.
        Vector3 from = Camera.main.WorldToScreenPoint(Ball), dest = Camera.main.WorldToScreenPoint(to);
        // Drag returns a frame count, and running those frames completes the gesture.
        EngineHost.RunFrames(EngineHost.Drag(from.x, from.y, dest.x, dest.y));
        EngineHost.RunSeconds(4.5f);
    }

    void Play(Vector3 to)
    {
        PlayLevel();
        Kick(to);
    }

    [Fact]
    public void AWinShowsTheWinWindowAndNextPlaysTheNextLevelWithTheCoinsKept()
    {
        // A first clear shows three stars, 50 coins and one key, and the next season label reads
        // 2.
        Play(GoalCentre);

        Assert.Equal("LEVEL 1", TextOf("level"));
        Assert.Equal("★★★", TextOf("Clear"));
        Assert.Equal("+50", TextOf("complete"));
        Assert.Equal("50", TextOf("coins"));
        Assert.Equal("+1", TextOf("increase"));
        Assert.Equal(new[] { true, false, false }, Find("keys").GetComponentsInChildren<Toggle>().Select(t => t.isOn));
        Assert.Equal("SEASON 2", TextOf("currentSeason"));
        Assert.Equal("3", Find("star").GetComponentInChildren<Text>().text);

        // Continue closes the win view and starts level 2, and only one outline camera remains.
        Tap("btnContinue");
        EngineHost.RunFrames(3);
        Assert.Empty(Object.FindObjectsOfType<CartoonGameWinView>());
        Assert.Equal(2, Object.FindObjectsOfType<Match>().Single().LevelId);
        // The first match's outline camera went with its view.
        Assert.Single(Object.FindObjectsOfType<Camera>(), c => c.name == "OutlineTempCam");

        // The 50 coins survive a quit and restart.
        EngineHost.Quit();
        StartGame();
        Assert.Equal(50, GoldCoinData.Count);
    }

    [Fact]
    public void HomeReturnsToTheMainViewAndTheVideoMultipliesTheCoins()
    {
        Play(GoalCentre);

        // The first character of the multiple label is dropped and the rest is parsed as the
        // factor; for example, a factor of 2 must give 100 coins.
        int multiplier = int.Parse(TextOf("multiple").Substring(1));
        Tap("btnVariantMulti");
        Assert.Equal(50 * multiplier, GoldCoinData.Count);
        // The window stays open with the multiplier spent: its counter counts up and nothing throws.
        EngineHost.RunSeconds(1.5f);
        Assert.Equal((50 * multiplier).ToString(), TextOf("coins"));
        Assert.DoesNotContain("Exception", Log);
        Tap("btnChestRoom");

        Assert.Empty(Object.FindObjectsOfType<CartoonGameWinView>());
        Assert.Single(Object.FindObjectsOfType<CartoonMainView>());
    }

    [Fact]
    public void StarsFallWithTheTriesAndAReplayYieldsOnlyTheRecordedStars()
    {
        StartGame();
        int finalStar, recordStar;
        // The first argument stays at 4 while the second rises from 1 to 5, and the stars fall
        // from 2 to 1.
        CartoonGameWinView.GetStarCount(new GameView(4, 1), out finalStar, out recordStar);
        Assert.Equal(2, finalStar);
        CartoonGameWinView.GetStarCount(new GameView(4, 5), out finalStar, out recordStar);
        Assert.Equal(1, finalStar);

        // Storing 2 stars for puzzle 4 makes a call with 0 give no new stars while reporting the 2
        // recorded.
        new DataRecord(LocaltionCommond.RECORD_KEY_PUZZLEID + 4).SetDataValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR, 2);
        CartoonGameWinView.GetStarCount(new GameView(4, 0), out finalStar, out recordStar);
        Assert.Equal(0, finalStar);
        Assert.Equal(2, recordStar);
    }

    [Fact]
    public void ALossOpensTheFailPopupWhoseRewindGoesBackToTheLastKick()
    {
        PlayLevel();
        // The ball's spot before the miss is kept to compare against after the rewind.
        Vector3 kicker = Ball;
        Kick(WideOfThePost);

        // On a first failure the popup shows at full scale and without a countdown.
        Assert.Equal(Vector3.one, Object.FindObjectsOfType<CartoonRewind>().Single().transform.localScale);
        Assert.Null(Find("countdownObj"));
        Tap("rewind");
        // 1.2 seconds lets the rewind play out before the match is checked.
        EngineHost.RunSeconds(1.2f);

        Assert.Contains("FireRewind on!! type HeartLoad count 1 ", Log);
        Assert.Empty(Object.FindObjectsOfType<CartoonRewind>());
        Assert.Equal(kicker, Ball);
        Assert.True(Object.FindObjectsOfType<Match>().Single().BallDestInput.Waitinput);

        Kick(GoalCentre);
        // The goal after one failed try clears with two stars, not three.
        Assert.Equal("★★", TextOf("Clear"));
    }

    [Fact]
    public void AfterATryTheFailPopupCountsDownBeforeItCloses()
    {
        Play(WideOfThePost);
        Tap("retry");
        EngineHost.RunSeconds(1.2f);
        Assert.Contains("FireRewind on!! type ReStart count 1 ", Log);
        Assert.Contains("Retry", Log);
        // The second miss, after a retry, brings up the countdown version of the popup.
        Kick(WideOfThePost);

        Assert.NotNull(Find("countdownObj"));
        Tap("rewindCountdown");
        Assert.Contains("FireRewind on!! type TimeReract count 1 ", Log);
        // The popup is still there after 2.5 seconds and gone by 3.1 seconds.
        EngineHost.RunSeconds(2.5f);
        Assert.Single(Object.FindObjectsOfType<CartoonRewind>());
        EngineHost.RunSeconds(0.6f);
        Assert.Empty(Object.FindObjectsOfType<CartoonRewind>());
    }

    [Fact]
    public void AWinThatCompletesAPuzzleSuitShowsTheRewardAndUnlocksTheSuit()
    {
        // Two pieces are stored beforehand, so this win's piece makes the suit's 3/3.
        PlayerPrefs.SetInt("PuzzleSuitCollect_0", 2);
        Play(GoalCentre);

        Assert.Equal("3/3", TextOf("progressText"));
        Assert.Null(Find("BtnReward"));
        // With the suit complete there is no reward button; within 4 seconds the reward video
        // plays by itself and suit 501 unlocks.
        EngineHost.RunSeconds(4f);
        Assert.Contains("Rewarded video puzzle_logo_snake3", Log);
        Assert.True(AvatarSave.IsUnlocked(501));

        // The unlock must survive a quit and restart.
        EngineHost.Quit();
        StartGame();
        Assert.True(ItemAvatartemManager<PuzzleSuitInfo>.Instance.getItemById(501).Unlocked);
    }

    [Fact]
    public void AnIncompleteSuitOffersItsRewardByVideo()
    {
        Play(GoalCentre);

        Assert.Equal("1/3", TextOf("progressText"));
        Assert.Equal("Free get  <color=#FFD800>5</color>  gems", TextOf("amount"));
        // The first video adds 5 gems to the 3 held, and the second unlocks the suit.
        Tap("videoBtn");
        Assert.Equal(3 + 5, DataStoreManager.Instance.GetResource(DataStoreManager.GEM));
        Tap("videoBtn");
        Assert.True(AvatarSave.IsUnlocked(501));
        Assert.Equal("Robot suit", TextOf("reward"));
    }

    [Fact]
    public void KeysShownWithAutoHideHideAfterTwoSeconds()
    {
        Play(GoalCentre);
        var keys = Object.FindObjectsOfType<CartoonKeys>().Single();

        // Show with 2 displays +2, and 2.1 seconds runs just past the two-second hide.
        keys.Show(true, 2);
        Assert.Equal("+2", TextOf("increase"));
        EngineHost.RunSeconds(2.1f);
        Assert.False(keys.gameObject.activeSelf);
    }
}
