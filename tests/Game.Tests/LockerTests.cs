/*
 * End-to-end tests of the locker, opened from the main view's lockerBtn. It has pages for balls,
 * suits, puzzle balls, puzzle suits and chests. Unlock buttons take the cheapest locked item for
 * coins, chests open for keys or a rewarded video whose allowance refills after a countdown, and
 * lockerMode chooses the page and item preselected on opening. The constructor resets static
 * locker state that each test relies on.
 */
using System.Linq;
using Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LockerTests : GameTest
{
    public LockerTests()
    {
        // These fields are static, so without the reset a test would inherit the mode, the user
        // state and the body-part templates left by the test before.
        CommonData.n_lockerMode = 1;
        KarmaData.N_UserState = 0;
        KarmaData.BodyParts.Clear();
    }

    /// <summary>Starts the game, lets the main view start, sets the coins and keys, then taps lockerBtn.</summary>
    void OpenLocker(int coins = 0, int keys = 0)
    {
        StartGame();
        // Coins and keys are set after the main view's frame and just before the tap, so the
        // locker reads exactly these values when it opens.
        EngineHost.RunFrame();
        GoldCoinData.Count = coins;
        KarmaData.totalKey = keys;
        Tap("lockerBtn");
    }

    static string Label(string button) { return Find(button).GetComponentInChildren<Text>().text; }
    static string Sprite(string name) { return Find(name).GetComponent<Image>().sprite.name; }
    /// <summary>
    /// Reads Unlocked from the manager singleton for that info type.
    /// </summary>
    static bool Unlocked<T>(int id) where T : BaseInfo { return ItemAvatartemManager<T>.Instance.getItemById(id).Unlocked; }

    [Fact]
    public void LockerButtonOpensTheLockerWithEveryPage()
    {
        OpenLocker();

        Assert.Single(Object.FindObjectsOfType<CartoonLocker>());
        Assert.Equal(new[] { "101", "102", "103", "104" }, Find("normalList").transform.Cast<Transform>().Select(t => t.name));
        Assert.Equal("Locker/ball_101", Sprite("101"));
        // Ball 101 is drawn with its plain sprite, and 104 with its _dark one.
        Assert.Equal("Locker/ball_104_dark", Sprite("104"));
        Assert.Equal("UNLOCK!", Label("btnUnlock"));
        Assert.Equal("UNLOCK!", Label("btnUnlockSuit"));
        Assert.NotNull(Find("401"));
        Assert.NotNull(Find("301"));
        Assert.Equal("Locker/chest_201_icon", Sprite("201"));
        Assert.Equal("Locker/chest_201_key", Find("201").transform.GetChild(0).GetComponent<Image>().sprite.name);

        // After 0.5 seconds the items have reached scale 1 and full alpha; the 3 is the number of
        // decimal places compared.
        EngineHost.RunSeconds(0.5f);
        Assert.Equal(Vector3.one, Find("101").transform.localScale);
        Assert.Equal(1f, Find("101").GetComponent<Image>().color.a, 3);
    }

    [Fact]
    public void CloseButtonClosesTheLockerAndLeavesTheMainView()
    {
        OpenLocker();

        Tap("btnClose");

        Assert.Empty(Object.FindObjectsOfType<CartoonLocker>());
        Assert.Single(Object.FindObjectsOfType<CartoonMainView>());
    }

    [Fact]
    public void TappingABallPreviewsIt()
    {
        OpenLocker();

        Tap("102");

        Assert.Equal("Locker/ball_102_mid", Sprite("currentBallImage"));
        Assert.Equal(102, KarmaData.n_selectIndex);
    }

    [Fact]
    public void UnlockTakesTheCheapestLockedBallForItsPriceAndBothStayAfterARestart()
    {
        // With 500 coins, the cheapest locked ball, 101 at 50, is bought, leaving 450, and the
        // spend is logged along with an analytics event.
        OpenLocker(coins: 500);

        Tap("btnUnlock");

        Assert.True(Unlocked<BallInfo>(101));
        Assert.False(Unlocked<BallInfo>(102));
        Assert.Equal(450, GoldCoinData.Count);
        Assert.Equal("Locker/ball_101_mid", Sprite("currentBallImage"));
        Assert.Contains("SpendCoin_Unlock unlock_locker: item 101 for 50 coins", Log);
        Assert.Contains("Firebase event spend_virtual_currency: value=50, item_name=unlock_locker, virtual_currency_name=coin", Log);

        EngineHost.Quit();
        StartGame();
        Assert.True(Unlocked<BallInfo>(101));
        Assert.Equal(450, GoldCoinData.Count);
        // After the restart the price shown is 100, for 102, the one ball still counted as locked.
        Assert.Equal(100, ItemAvatartemManager<BallInfo>.Instance.getCurrentPrice());
        Assert.Equal(new[] { 102 }, ItemAvatartemManager<BallInfo>.Instance.getLockedItems());
    }

    [Fact]
    public void UnlockWithTooFewCoinsDoesNothing()
    {
        // 40 coins is below the 50 price, so nothing is unlocked or spent.
        OpenLocker(coins: 40);

        Tap("btnUnlock");

        Assert.False(Unlocked<BallInfo>(101));
        Assert.Equal(40, GoldCoinData.Count);
    }

    [Fact]
    public void UnlockedEverythingReadsFullyOwned()
    {
        StartGame();
        // Every ball is marked unlocked before the main view's frame, so the locker opens with all
        // balls owned.
        foreach (var ball in CommonData.List<BallInfo>()) KarmaData.AddUnlock(ball);
        EngineHost.RunFrame();
        Tap("lockerBtn");

        Assert.Equal("FULLY OWNED!", Label("btnUnlock"));
        // The fully owned label also sits at y 134.
        Assert.Equal(134f, Find("btnUnlock").GetComponentInChildren<Text>().transform.localPosition.y);
    }

    [Fact]
    public void SuitUnlockTakesTheCheapestSuit()
    {
        // The cheapest suit, 401, costs 60: 100 coins leave 40, and the avatar save records the
        // unlock.
        OpenLocker(coins: 100);

        Tap("btnUnlockSuit");

        Assert.True(Unlocked<SuitInfo>(401));
        Assert.Equal(40, GoldCoinData.Count);
        Assert.True(AvatarSave.IsUnlocked(401));
    }

    [Fact]
    public void PuzzleUnlockCompletesTheCheapestPuzzleBall()
    {
        // 200 coins drop to 120, so the cheapest puzzle ball costs 80; its progress is filled to
        // ChunksNum, and the puzzle suit is left locked.
        OpenLocker(coins: 200);

        Tap("btnPuzzleUnlock");

        var ball = ItemAvatartemManager<PuzzleBallInfo>.Instance.getItemById(301);
        Assert.True(ball.Unlocked);
        Assert.False(Unlocked<PuzzleSuitInfo>(501));
        Assert.Equal(120, GoldCoinData.Count);
        Assert.Equal(ball.ChunksNum, ball.Progress);
        Assert.Equal(3, ItemAvatartemManager<PuzzleBallInfo>.Instance.getVideoInterval());
    }

    [Fact]
    public void PuzzleSuitPagesShowTheirPiecesAfterHalfASecond()
    {
        OpenLocker();

        // The piece counters appear only after half a second; suit 502 reads 2/? until it is
        // complete.
        EngineHost.RunSeconds(0.6f);

        Assert.Equal("1/3", Find("501").transform.Find("page_text").GetComponent<Text>().text);
        Assert.Equal("2/?", Find("502").transform.Find("page_text").GetComponent<Text>().text);
        // Tapping a puzzle suit records its piece count and its id.
        Tap("502");
        Assert.Equal(2, KarmaData.PuzzleNum_now);
        Assert.Equal(502, KarmaData.PuzzleNum_get);
    }

    [Fact]
    public void EnoughKeysOpenAChestForFreeWithACoinReward()
    {
        // Three keys open chest 201 as soon as the locker opens, use all three keys and pay a
        // reward of 100, 150 or 200 coins.
        OpenLocker(coins: 0, keys: 3);

        Assert.True(Unlocked<TreasureChestInfo>(201));
        Assert.False(Unlocked<TreasureChestInfo>(202));
        Assert.Equal(0, KarmaData.totalKey);
        Assert.Contains(GoldCoinData.Count, new[] { 100, 150, 200 });
        Assert.Contains("Treasure reward: " + GoldCoinData.Count + " coins", Log);
        Assert.True(Find("keyGroup").transform.GetChild(0).GetComponent<Toggle>().isOn);

        // The next chest costs more than any reward: the keys open it all the same.
        Tap("btnClose");
        // No coins are left here, so only the keys can open chest 202.
        GoldCoinData.Count = 0;
        KarmaData.totalKey = 3;
        Tap("lockerBtn");
        Assert.True(Unlocked<TreasureChestInfo>(202));
    }

    [Fact]
    public void TooFewKeysTurnTheMissingKeysOff()
    {
        // With one key, only the last of the three toggles is on, and the chest stays shut.
        OpenLocker(keys: 1);

        var keys = Find("keyGroup").transform.Cast<Transform>().Select(t => t.GetComponent<Toggle>().isOn);
        Assert.Equal(new[] { false, false, true }, keys);
        Assert.False(Unlocked<TreasureChestInfo>(201));
    }

    [Fact]
    public void AllChestsOpenShowTheEmptyMarkAndTakeNoKeys()
    {
        StartGame();
        // With every chest already open, the locker shows the empty mark instead of the key group
        // and takes neither keys nor coins.
        foreach (var chest in CommonData.List<TreasureChestInfo>()) KarmaData.AddUnlock(chest);
        EngineHost.RunFrame();
        KarmaData.totalKey = 3;
        Tap("lockerBtn");

        Assert.NotNull(Find("oo"));
        Assert.Null(Find("keyGroup"));
        Assert.Equal(3, KarmaData.totalKey);
        Assert.Equal(0, GoldCoinData.Count);
    }

    [Fact]
    public void VideoOpensAChestForFreeAndTheAllowanceRefillsAfterTheCountdown()
    {
        OpenLocker();
        // The refill countdown is cut to 2 seconds so the test can run past it.
        GlobalData.WatchRecoverRemainSeconds = 2f;

        // The video opens chest 201 for no coins and uses the one watch allowed; a frame later the
        // counter shows 00:01.
        Tap("btnVideo");

        Assert.Contains("Rewarded video video: watched to the end", Log);
        Assert.True(Unlocked<TreasureChestInfo>(201));
        Assert.Equal(0, GoldCoinData.Count);
        Assert.Equal(0, GlobalData.CanWatchTreasureAdsCount);
        EngineHost.RunFrame();
        Assert.Equal("00:01", GlobalManager.Instance.counter.text);
        // With no watch left, a second tap opens nothing.
        Tap("btnVideo");
        Assert.False(Unlocked<TreasureChestInfo>(202));

        // Past the countdown the allowance is back to 1, the counter is blank and the remaining
        // time is reset to the threshold.
        EngineHost.RunSeconds(2.1f);
        Assert.Equal(1, GlobalData.CanWatchTreasureAdsCount);
        Assert.Equal("", GlobalManager.Instance.counter.text);
        Assert.Equal(GlobalData.WatchAdsRecoverSecondsThreshold, GlobalData.WatchRecoverRemainSeconds);
        Tap("btnVideo");
        Assert.True(Unlocked<TreasureChestInfo>(202));
    }

    [Fact]
    public void NoVideoLeftMeansTheVideoButtonPlaysNone()
    {
        StartGame();
        EngineHost.RunFrame();
        // The allowance is emptied before the locker opens, so the video button has nothing to
        // play.
        GlobalData.CanWatchTreasureAdsCount = 0;
        Tap("lockerBtn");

        Tap("btnVideo");

        Assert.DoesNotContain("Rewarded video", Log);
        Assert.Empty(Object.FindObjectsOfType<TreasureUnlockWindow>());
        Assert.False(Unlocked<TreasureChestInfo>(201));
    }

    [Fact]
    public void TreasureWindowButtonOpensAChestForFree()
    {
        OpenLocker();
        // The video opens chest 201 and brings up the treasure window, and its open button then
        // unlocks chest 202 and closes it.
        Tap("btnVideo");
        Assert.Equal(TreasureUnlockWindow.Prefab, GlobalManager.Instance.LastSpecialThingUnlockWindow);

        Tap("btnOpen");

        Assert.True(Unlocked<TreasureChestInfo>(202));
        Assert.Empty(Object.FindObjectsOfType<TreasureUnlockWindow>());
    }

    [Fact]
    public void SuitModeOpensOnTheSuitPageGrantsTheCheapestSuitAndWearsIt()
    {
        StartGame();
        EngineHost.RunFrame();
        GoldCoinData.Count = 100;
        // Mode 2 opens only the suit page and, with 100 coins, unlocks suit 401 and sets it as the
        // body avatar.
        CommonData.n_lockerMode = 2;
        Tap("lockerBtn");

        Assert.Null(Find("pageBall"));
        Assert.NotNull(Find("pageSuit"));
        Assert.True(Unlocked<SuitInfo>(401));
        Assert.Equal(401, AvatarSave.GetAvatarID(Srv.AvatarParts.BodyType));
        Assert.Equal("Locker/suit_401_mid", Sprite("currentBallImage"));
    }

    [Fact]
    public void PuzzleSuitModePreselectsTheFirstPuzzleSuitAndUnlocksOne()
    {
        StartGame();
        EngineHost.RunFrame();
        GoldCoinData.Count = 100;
        // Mode 5 sets user state 2, checks and enlarges 501, and records a single unlock entry.
        CommonData.n_lockerMode = 5;
        Tap("lockerBtn");

        Assert.Equal(2, KarmaData.N_UserState);
        Assert.True(Find("501").transform.Find("Check").gameObject.activeSelf);
        Assert.Equal(Vector3.one * 1.74f, Find("501").transform.localScale);
        Assert.Equal("Locker/puzzlesuit_501_mid", Sprite("currentBallImage"));
        Assert.True(Unlocked<PuzzleSuitInfo>(501));
        Assert.Equal(new[] { 501, 0, 501 }, KarmaData.Unlocks.Single());
    }

    [Fact]
    public void UpdateLockerPlayerDressesEmptySlotsInTheSuitsParts()
    {
        StartGame();
        // Builds one Head template with a cap child in BodyParts, plus a player whose body holds
        // an empty Head slot to be dressed.
        var template = new GameObject("Head");
        new GameObject("cap").transform.SetParent(template.transform);
        KarmaData.BodyParts.Add(template.transform);
        var player = new GameObject("player");
        player.AddComponent<PuzzleBallRotate>();
        var body = new GameObject("body");
        body.transform.SetParent(player.transform);
        var slot = new GameObject("Head");
        slot.transform.SetParent(body.transform);
        var suit = ItemAvatartemManager<SuitInfo>.Instance.getItemById(403);

        // The second call must leave the slot with one clone, not two.
        CartoonLocker.UpdateLockerPlayer(player, suit);
        CartoonLocker.UpdateLockerPlayer(player, suit);

        Assert.Equal(new[] { "prefab/suit403/f0f(Clone)" }, slot.transform.Cast<Transform>().Select(t => t.name));
        Assert.False(player.GetComponent<PuzzleBallRotate>().enabled);
        // The body is scaled by suitScale in x and y and kept at 1 in z.
        Assert.Equal(new Vector3(GlobalData.suitScale, GlobalData.suitScale, 1), body.transform.localScale);
    }
}
