/*
 * Builds a locker window whose scroll pages list ball, suit, treasure chest and puzzle items, lets
 * the player pick one as the current item, and unlocks the cheapest item not yet owned, paid with
 * coins, granted for free or opened through an ad. Awake builds every page from the CommonData
 * lists and sets up each page's unlock button through initUnlockBtn, which reads the owned ids
 * from KarmaData.Unlocks at the current KarmaData.N_UserState. Unlock<T> is the shared path: it
 * picks the item, charges coins or reports a free open, records it with KarmaData.AddUnlock and
 * shows it through ChangeCurrentItem. OnOpen runs after Awake and uses CommonData.n_lockerMode to
 * set the toggles, pages and user state, and in two modes it unlocks a suit at once. Update runs a
 * countdown kept in GlobalData that gives back one treasure ad watch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CartoonLocker : WindowBase
{
    // Normal Container Ball (1)
    [SerializeField] private Button btnClose;
    /// <summary>
    /// Parent of the ball buttons. Each child is named after its ItemId, so Unlock&lt;T&gt; can
    /// find it with Find.
    /// </summary>
    [SerializeField] private Transform normalList;
    
    [SerializeField] private Button btnUnlock;
    [SerializeField] private Text cost;
    [SerializeField] private CartoonStar star;

    // TreasureChest Container Ball (2)
    
    [SerializeField] private Transform treasureChestList;
    /// <summary>
    /// Its children are Toggles, one per key. initTreasureChestPage turns off as many of the first
    /// ones as there are keys still missing.
    /// </summary>
    [SerializeField] private Transform keyGroup;

    // Puzzle Container Ball (3)
    
    [SerializeField] private Transform puzzleList;
    [SerializeField] private Button btnPuzzleUnlock;

    [SerializeField] private Button btnVideo;
    [SerializeField] private RewardWithVideo video;
    
    [SerializeField] private UnityEngine.UI.Extensions.HorizontalScrollSnap pageBall;
    [SerializeField] private UnityEngine.UI.Extensions.HorizontalScrollSnap pageSuit;
    [SerializeField] private Toggle toggleBall;
    [SerializeField] private Toggle toggleSuit;
    [SerializeField] private Transform pagination;

    // Normal Container Suit (1)
    [SerializeField] private Button btnUnlockSuit;
    [SerializeField] private Text suitCost;
    
    [SerializeField] private Transform suitList;
    
    // PuzzleBall Container Suit (3)
    [SerializeField] private Transform puzzleSuitList;
    
    /// <summary>
    /// Shown only when both the ad watches and the orbital uses are used up.
    /// </summary>
    [SerializeField] private GameObject videoBtnDisableMask;

    [SerializeField] private Image currentBallImage;
    [SerializeField] private GameObject player;

    private bool animationPlaying;
    /// <summary>
    /// Called after every unlock made with free set to false. The null-conditional call skips it
    /// while it is unset.
    /// </summary>
    private Action onCoinCost;
    private float dt;
    private int counter;
    private GameObject currentSelectBall;
    private GameObject currentSelectSuit;
    private int currentUsedBall;
    private int currentUsedSuit;
    
    // The pages are built when the window is made, before WindowManager hands it to OnOpen.
    private void Awake()
    {
        // initNormalPage must run before InitBall, because InitBall animates the children of
        // normalList, and initPage creates those children.
        initNormalPage();
        InitBall();
        initTreasureChestPage();
        // Runs after initTreasureChestPage because both set btnVideo's listeners and each removes
        // the other's. In this order, the ad and orbital handlers are the ones that stay.
        UpdateVideoBtn();

        InitNormalSuitPage();
        InitPuzzleSuitPage();
        // btnPuzzleUnlock sits on the puzzle ball page, which sets it up last.
        initPuzzlePage();
        
        // Buttons are recolored after every page has set them up. The color depends only on the
        // button's name.
        updateBtnAppearance(btnUnlock);
        updateBtnAppearance(btnUnlockSuit);
        updateBtnAppearance(btnPuzzleUnlock);
        
        btnClose.onClick.AddListener(() =>
        {
            WindowManager.Instance.Close(this);
        });
    }

    private void Update()
    {
        UpdateCountdown();
    }

    /// <summary>
    /// Runs every frame. While no treasure ad is available it counts the recover timer down, and
    /// once the timer runs out it grants one watch, resets the timer and sets the video button up.
    /// </summary>
    private void UpdateCountdown()
    {
        // Cleared on the frame that grants a watch, so the timer is not also counted down on that
        // same frame.
        var canWait = true;
        // The refill happens only when no watch is left and the timer has run out. It sets the
        // timer back to its full threshold for the next time the count drops to zero.
        if (GlobalData.CanWatchTreasureAdsCount == 0 && GlobalData.WatchRecoverRemainSeconds <= 0)
        {
            GlobalData.WatchRecoverRemainSeconds = GlobalData.WatchAdsRecoverSecondsThreshold;
            GlobalData.CanWatchTreasureAdsCount ++;
            UpdateVideoBtn();
            
            canWait = false;
        }
            
        if (canWait)
        {
            if (GlobalData.CanWatchTreasureAdsCount == 0)
            {
                GlobalData.WatchRecoverRemainSeconds -= Time.deltaTime;
                // Math.Max clamps a negative remainder to zero. The "mm:ss" format shows minutes
                // within the hour, so 75.4 seconds shows "01:15" and 3725 seconds shows "02:05".
                var dateTime = new DateTime(TimeSpan.FromSeconds(Math.Max(0, GlobalData.WatchRecoverRemainSeconds)).Ticks);

                GlobalManager.Instance.counter.text = dateTime.ToString("mm:ss");
            }
        }
        
        // Clears the label whenever a watch is available, including on the refill frame.
        if (GlobalData.CanWatchTreasureAdsCount != 0)
            GlobalManager.Instance.counter.text = "";
    }
    
    private void UpdateVideoBtn()
    {
        var availableVideo = GlobalData.CanWatchTreasureAdsCount > 0;
        var availableOrbital = GlobalData.OrbitalUseCount < GlobalData.OrbitalUseMaximum;

        // The mask hides the button only when neither an ad watch nor an orbital use is left.
        videoBtnDisableMask.SetActive(!(availableVideo || availableOrbital));

        var unlock = GlobalData.IsAvailableToUnlockTreasure();
        // Removing the listeners first keeps repeated calls, such as the one after each watch,
        // from stacking handlers.
        btnVideo.onClick.RemoveAllListeners();
        
        // The orbital and ad handlers are added independently. When both conditions hold, both are
        // attached and a single click runs both.
        if (unlock && availableOrbital)
            btnVideo.onClick.AddListener(() =>
            {
                WindowManager.Instance.Open<TreasureUnlockWindow>(TreasureUnlockWindow.Prefab, (window) =>
                {
                    GlobalManager.Instance.LastSpecialThingUnlockWindow = TreasureUnlockWindow.Prefab; 
                    window.SetButtonHandler(() =>
                    {
                        Unlock<TreasureChestInfo>(treasureChestList, "opentreasure", true);
                    });
                });
            });
        
        if ( unlock && availableVideo)
            btnVideo.onClick.AddListener(() =>
            {
                video.show.Invoke((success) =>
                {
                    if (!success)
                        return;
                    // A successful watch sets the count to zero rather than lowering it by one, so
                    // UpdateCountdown starts counting the recover timer down.
                    GlobalData.CanWatchTreasureAdsCount = 0;
                    
                    Unlock<TreasureChestInfo>(treasureChestList,"opentreasure", true);
                    // Refreshes the mask and rebuilds the listeners now that no watch is left.
                    UpdateVideoBtn();
                });
            });
    }
    
    private void ChangeCurrentItem<T>(Transform go, int id)
        where T : BaseInfo
    {
        // First throws InvalidOperationException if no item of type T has this id.
        var items = from t in CommonData.List<T>() where t.ItemId == id select t;
        var item = items.First();

        currentBallImage.sprite = item.MiddleImage;
        // The selection is stored only as the item id in KarmaData.n_selectIndex.
        KarmaData.n_selectIndex = item.ItemId;
    }
    
    private void initPage<T>(Transform list, Action<T, Transform> updater)
        where T : BaseInfo
    {
        foreach (var item in CommonData.List<T>())
        {
            // Each call creates a new child per item from the item's own prefab path. Passing
            // false keeps the prefab's local layout under list rather than its world position.
            var go = Instantiate(Resources.Load<GameObject>(item.ResourcePath), list, false);
            updater(item, go.transform);
           
        }
    }
    
    private void updateBtnAppearance(Button btn)
    {
        // The color group depends only on whether the name contains "Unlock". Both colors take the
        // image's current alpha, so a faded button stays faded.
        if (btn.name.Contains("Unlock"))
        {
            var color1 = ColorMapping.Pick(ColorMappingGroup.TapToClaim, 0);
            var color2 = ColorMapping.Pick(ColorMappingGroup.TapToClaim, 1);
            color1.a = color2.a = btn.image.color.a;
            btn.image.OverrideDoubleColor(color1, color2);
        }
        else
        {
            var color1 = ColorMapping.Pick(ColorMappingGroup.General, 0);
            var color2 = ColorMapping.Pick(ColorMappingGroup.General, 1);
            color1.a = color2.a = btn.image.color.a;
            btn.image.OverrideDoubleColor(color1, color2);
        }
    }

    private void initUnlockBtn<T>(Button btn, Transform list, string eventTag)
        where T : BaseInfo
    {
        var trBtn = btn.GetComponentInChildren<Text>().transform;
        var userState = KarmaData.N_UserState;
        // The owned ids are, for each entry of KarmaData.Unlocks, the value at the current user
        // state.
        var items = from u in KarmaData.Unlocks select u[userState];
        var lockedNotOwned = from i in CommonData.List<T>() where !items.Contains(i.ItemId) select i;
        // These queries are deferred, so Coins and the owned ids are read each time Any() runs
        // below.
        var canAfford = from l in lockedNotOwned where GlobalData.Coins >= l.UnlockPrice select l;
        // The button is set up afresh, so a page setting up a shared button replaces its listener.
        btn.onClick.RemoveAllListeners();
        
        // The label says "UNLOCK!" while any item is still locked, and "FULLY OWNED!" once every
        // item is owned.
        btn.GetComponentInChildren<Text>().text = lockedNotOwned.Any() ? "UNLOCK!" : "FULLY OWNED!";
        btn.GetComponentInChildren<Text>().color = lockedNotOwned.Any() ? Color.white : new Color(.4f,.4f,.4f,1) ;
        
        if (lockedNotOwned.Any())
        {
           
            // The label is raised while an unlock is possible and lowered once everything is
            // owned.
            trBtn.localPosition = new Vector3(0, 190,0);
            // The click handler is added only if some locked item is affordable at setup time.
            // Otherwise the button does nothing until it is set up again.
            if (canAfford.Any())
                btn.onClick.AddListener(() =>
                {
                    Unlock<T>(list, eventTag, false);
                });
        }
        else
        {
            trBtn.localPosition = new Vector3( 0, 134 ,0);
        }
    }
    
    private void initNormalPage()
    {
        const string tag = "unlock_locker";
        
        initPage<BallInfo>(normalList, (info, go) =>
        {
            // Items marked Decorate show their dark sprite.
            go.GetComponent<Image>().sprite = info.Decorate ? info.DarkImage : info.Image;
            go.name = info.ItemId.ToString();
            go.GetComponent<Button>().onClick.AddListener(() =>
            {
                ChangeCurrentItem<BallInfo>(go.transform, info.ItemId);
            });
        });

        initUnlockBtn<BallInfo>(btnUnlock, normalList, tag);
    }

    private void initTreasureChestPage()
    {
        const string tag = "opentreasure";
        // Runs before the page is built and before the key count and owned chests are read below.
        GlobalData.ProcessCoinTreasure();
        
        initPage<TreasureChestInfo>(treasureChestList, (info, go) =>
        {
            go.GetComponent<Image>().sprite = info.TreasureChestIcon;
            go.name = info.ItemId.ToString();
            go.GetChild(0).GetComponent<Image>().sprite = info.KeyIcon;
        });

        VPCoin reward = null;
        const string treasureZero = "oo";
        const string treasureCenter = "keyGroup";
        var unlockAndHave = KarmaData.UnlockedTreasureThing;
        var chestCount = CommonData.List<TreasureChestInfo>().Count();
        // For example, if keycount were 3 and totalKey were 1, the first two key toggles are
        // turned off.
        int total = KarmaData.totalKey;
        
        if(total < TreasureUnlockWindow.keycount && unlockAndHave.Count != chestCount)
        {
            var toggleCount = TreasureUnlockWindow.keycount - total;
            for(int i = 0; i < toggleCount; i ++)
            {
                keyGroup.GetChild(i).GetComponent<Toggle>().isOn = false;
            }
        }
        else if(total >= TreasureUnlockWindow.keycount && unlockAndHave.Count != chestCount)
        {
            reward = GlobalData.GetRandomTreasure(false);
            SingletonComponent<SpecialAchievementManager>.Instance.NotifyGotTreasureReward(reward);
            GlobalData.UnlockTreasure(reward.amount);
            Unlock<TreasureChestInfo>(treasureChestList, "opentreasure", true);
        }
        // The "keyGroup" child is shown while chests remain, and the "oo" child once all are
        // owned. Both must exist under treasureChestList, or the .gameObject access throws.
        if (unlockAndHave.Count != chestCount)
        {
            treasureChestList.transform.Find(treasureCenter).gameObject.SetActive(true);
            treasureChestList.transform.Find(treasureZero).gameObject.SetActive(false);
        }
        else
        {
            treasureChestList.transform.Find(treasureCenter).gameObject.SetActive(false);
            treasureChestList.transform.Find(treasureZero).gameObject.SetActive(true);
        }
        // btnVideo gets the paid chest unlock here. UpdateVideoBtn, run next in Awake, replaces
        // it.
        initUnlockBtn<TreasureChestInfo>(btnVideo, treasureChestList, tag);
    }
    
    private void initPuzzlePage()
    {
        const string tag = "puzzle_ball";
        
        initPage<PuzzleBallInfo>(puzzleList, (info, go) =>
        {
            go.GetComponent<Image>().sprite = info.Image;
            go.name = info.ItemId.ToString();
            go.GetComponent<Button>().onClick.AddListener(() =>
            {
                ChangeCurrentItem<PuzzleBallInfo>(go.transform, info.ItemId);
            });
            // Only puzzle balls with Accelerate set can be clicked. The others are shown but
            // cannot be selected.
            go.GetComponent<Button>().enabled = info.Accelerate;
        });
        
        // This is the last setup of btnPuzzleUnlock in Awake, so its handler replaces the one set
        // by InitPuzzleSuitPage.
        initUnlockBtn<PuzzleBallInfo>(btnPuzzleUnlock, puzzleList, tag);
    }

    private void InitBall()
    {
        // Pairs each child index with the child itself.
        var ss = Enumerable.Range(0, normalList.transform.childCount);
        var tuples = from s in ss select new {n = s, t = normalList.GetChild(s)};
        
        for (var index = 0; index < tuples.Count(); index++)
        {
            var tuple = tuples.ElementAt(index);
            var t = tuple.t;

            var ball = t.GetComponent<Image>();
            var sr = ball.GetComponent<RectTransform>().sizeDelta;

            // Each ball starts at zero scale and fully transparent. A sequence then scales it to 1
            // and fades it in over 0.35 s, while its size grows from zero back to the size read
            // just before, over 0.24 s. All balls start together, with no stagger.
            t.localScale = Vector3.zero;
            ball.DOFade(0, 0);
            var tf = DOTween.To(() => new Vector2(0f, 0f), (x) => ball.GetComponent<RectTransform>().sizeDelta = x,
                new Vector2(sr.x, sr.y), .24f);

            var seq = DOTween.Sequence();
            var scale = t.DOScale(1, 0.35f);
            seq.Append(scale);
            seq.Join(tf);
            var fade = ball.DOFade(1, .35f);
            seq.Join(fade);

            seq.Play();
        }
    }

    private void InitNormalSuitPage()
    {
        const string tag = "unlock_locker";

        initPage<SuitInfo>(suitList, (info, go) =>
        {
            go.GetComponent<Image>().sprite = info.image;
            go.name = info.ItemId.ToString();
            go.GetComponent<Button>().onClick.AddListener(() =>
            {
                ChangeCurrentItem<SuitInfo>(go.transform, info.ItemId);
            });
        });
        
        initUnlockBtn<SuitInfo>(btnUnlockSuit, suitList, tag);
    }
    
    /// <summary>
    /// When first is true, clicks write the puzzle counters and the text reads
    /// KarmaData.PuzzleSuit. When it is false, the text reads KarmaData.OpenPuzzleSuit and the
    /// button is set up after a delay.
    /// </summary>
    private void InitPuzzleSuitPage(bool first = true)
    {
        const string tag = "puzzle_suit";

        initPage<PuzzleSuitInfo>(puzzleSuitList, (info, go) =>
        {
            go.GetComponent<Image>().sprite = info.image;
            go.name = info.ItemId.ToString();
            go.GetComponent<Button>().onClick.AddListener(() =>
            {
                ChangeCurrentItem<PuzzleSuitInfo>(go.transform, info.ItemId);
                if (first)
                {
                    // Stores the suit's starting piece count and its id as the current puzzle
                    // progress.
                    KarmaData.PuzzleNum_now = info.Init_Num;
                    KarmaData.PuzzleNum_get = info.ItemId;
                }
            });

            var text = go.transform.Find("page_text");
            if (text != null)
            {
                IEnumerator showPageText()
                {
                    // After half a second, writes "now/cost" if the suit's last piece entry is
                    // nonzero, and "now/?" otherwise. For example, Init_Num 2 with Cost 5 and the
                    // last piece unlocked gives "2/5".
                    yield return new WaitForSeconds(.5f);
                    var tx = text.GetComponent<Text>();
                    var now = info.Init_Num;
                    var last = info.Len - 1;
                    var ix = info.ItemId;
                    var puzzleSuits = first ? KarmaData.PuzzleSuit : KarmaData.OpenPuzzleSuit;
                    var item = puzzleSuits[ix];
                    var unlock = item[last];
                    var unlocked = unlock != 0;
                    var prefix = $"{now}/";
                    tx.text = unlocked ? $"{prefix}{info.Cost}" : $"{prefix}?";
                }

                StartCoroutine(showPageText());
            }
        });
            
        // On the first build the button is set up at once. Otherwise it is set up 1.5 s later.
        if (first)
            initUnlockBtn<PuzzleSuitInfo>(btnPuzzleUnlock, puzzleSuitList, tag);
        else
        {
            StartCoroutine(unlockSuitPuzzle());
            
            IEnumerator unlockSuitPuzzle()
            {
                yield return new WaitForSeconds(1.5f);
                initUnlockBtn<PuzzleSuitInfo>(btnPuzzleUnlock, puzzleSuitList, tag);
            }
        }
    }
    
    private IEnumerator unlockAnim<T>(int unlockId, Transform list)
        where T : BaseInfo
    {
        var rd = new System.Random();
        var selects = new List<GameObject>();
        var unlocks = new List<GameObject>();
        var curr = 0;

        foreach (var t in CommonData.List<T>())
        {
            // ItemId is read through reflection as a nullable int, then compared to unlockId and
            // used as the child name for every item except the target.
            var prop = t.GetType().GetProperty("ItemId");
            var itemId = (int?) prop.GetValue(t, null);
            var item = itemId != unlockId
                ? list.Find(itemId.ToString()).gameObject
                : randomSelect(ref curr, unlocks, rd);
            unlocks.Add(item);
            selects.Add(item);
            yield return null;
        }
        
        // Shuffles the collected objects and highlights the one at index 1, so at least two items
        // are needed or this throws ArgumentOutOfRangeException.
        selects = selects.OrderBy(s => rd.Next()).ToList();
        var go = selects[1];

        // Stepping the inner iterator by hand and yielding each value passes its waits up through
        // this coroutine.
        var enumerator = unlockSelect(go);
        while (enumerator.MoveNext())
            yield return enumerator.Current;
        var go1 = enumerator.Current as GameObject;
        
        yield return new WaitForSeconds(.3f);

        enumerator = unlockSelect(go1);

        while (enumerator.MoveNext())
            yield return enumerator.Current;
    }
    
    private GameObject randomSelect(ref int curr, List<GameObject> unlocks, System.Random rd)
    {
        var head = new List<GameObject>();
        // head starts empty, so choose is a shuffled copy of unlocks. curr is raised after every
        // pick.
        var choose = head.Concat(unlocks).OrderBy(s => rd.Next(int.MaxValue)).ToList();
        var current = curr;
        var go = choose[pickOtherIndex().Item1];
        curr++;
        return go;

        System.Tuple<int> pickOtherIndex()
        {
            while (true)
            {
                // rd.Next(0) returns 0, so the first call (with an empty unlocks list and current
                // 0) loops indefinitely. Each retry only reassigns head.
                var num = rd.Next(unlocks.Count);
                if (num == current)
                {
                    head = choose.GetRange(0, num);
                    continue;
                }

                return new Tuple<int>(num);
            }
        }
    }

    private IEnumerator unlockSelect(GameObject go)
    {
        // Unity runs the yielded iterator as a nested step: scale up, show "Check", then wait 0.24
        // s. The object itself is yielded next, before the focus is reset.
        yield return unlockFocus(go, true, .24f);
        yield return go;
        // The non-iterator overload snaps the scale back to 1 at once and hides "Check".
        unlockFocus(go, false);
    }
    
    private IEnumerator unlockFocus(GameObject go, bool select, float time)
    {
        // The 0.2 s scale tween ends just before the 0.24 s wait used by unlockSelect.
        go.transform.DOScale(select ? 1.7f : 1, .2f);
        go.transform.Find("Check").gameObject.SetActive(select);
        
        // A zero or negative time skips the wait, so the iterator ends right after its first step.
        if (time > 0) 
            yield return new WaitForSeconds(time);
    }
    
    private void unlockFocus(GameObject go, bool select)
    {
        go.transform.DOScale(1, 0);
        go.transform.Find("Check").gameObject.SetActive(select);
    }
    
    /// <summary>
    /// Unlocks the cheapest locked item of type T, but only if at least one locked item is
    /// affordable (or, when free, left). Otherwise the method returns without changes. The
    /// unlocked item is then shown as the current one.
    /// </summary>
    private void Unlock<T>(Transform list, string eventTag, bool free = false) where T : BaseInfo
    {
        var userState = KarmaData.N_UserState;
        var items = from u in KarmaData.Unlocks select u[userState];
        var lockedNotOwned = from i in CommonData.List<T>() where !items.Contains(i.ItemId) select i;
        var canAfford = from l in lockedNotOwned where GlobalData.Coins >= l.UnlockPrice select l;
        // trans is true for free unlocks and for the three listed tags. It decides whether the
        // unlock is logged to Firebase.
        var trans = free || eventTag == "unlock_suit" || eventTag == "unlock_locker" || eventTag == "puzzle_ball";
        // When true, no coins are taken and a zero-price "FreeOpen" spend is reported. For
        // example, an "unlock_locker" unlock leaves Coins unchanged off Android but takes
        // UnlockPrice on Android.
        var nonAndroidTrans = (trans && Application.platform != RuntimePlatform.Android) ||
                              (eventTag == "opentreasure" && free);

        // A free unlock needs only some locked item. A paid one needs an affordable item, even
        // though the cheapest locked item is chosen below.
        if (free ? lockedNotOwned.Any() : canAfford.Any())
        {
            // OrderBy is stable, so among equal prices the first item in list order wins.
            var toUnlock = lockedNotOwned.OrderBy(i => i.UnlockPrice).First();

            if (nonAndroidTrans)
                SingletonComponent<UserStateManager>.Instance.ProcessSpendCoin(
                    new SpendUnlockInfo("FreeOpen", eventTag, toUnlock.ItemId, 0)); // free open
            else
            {
                GlobalData.Coins -= toUnlock.UnlockPrice;
                SingletonComponent<UserStateManager>.Instance.ProcessSpendCoin(new SpendUnlockInfo(
                    UserStateManager.SpendCoin_Unlock,
                    eventTag, toUnlock.ItemId, toUnlock.UnlockPrice));
            }

            // Runs for every call with free false, even when nonAndroidTrans took no coins.
            if (!free)
                onCoinCost?.Invoke();
            
            // The unlock is recorded before the item is shown, so the owned ids include it from
            // here on.
            KarmaData.AddUnlock(toUnlock);
            ChangeCurrentItem<T>(list.Find(toUnlock.ItemId.ToString()), toUnlock.ItemId);

            if (trans)
            {
                var id = toUnlock.ItemId;
                const string pagePrefix = "ball-ui";
                string page;
                
                switch (eventTag)
                {
                    case "unlock_locker":
                        page = $"button_number_{id}";
                        break;
                    case "puzzle_ball":
                        // Puzzle ball ids are shifted down by the product of the two UnlockPuzzle
                        // values. If that product were 100, id 103 would be logged as
                        // "puzzle_number_3".
                        id -= (int) UnlockPuzzle.PuzzleMarkCut * (int) UnlockPuzzle.PuzzleBallToSuitCut;
                        page = $"puzzle_number_{id}";
                        break;
                    default:
                        page = $"number_{id}";
                        break;
                }
                
                // The Firebase event is sent only when not running on Android.
                if(Application.platform != RuntimePlatform.Android)
	                FirebaseIntegration.LogEvent(FirebaseIntegration.SelectContent, new() {
		                {"content_type", "unlock_item"},
		                {"page", $"{pagePrefix}.{page}"},
		                {"scene", nonAndroidTrans ? "free" : "coin"},
		                {"host-service", "appnext"},
		                {Common.GlobalData.UserSegment, false},
	                });
            }
            
            // The coin event is tracked for every unlock with free false, with the item's full
            // UnlockPrice.
            if (!free)
	            TrackCoinEvent(toUnlock.UnlockPrice, eventTag);
        }
    }

    public override void OnOpen(object parameter)
    {
        // Clears every selection index before the mode sets its own state.
        GlobalData.selectIndex = 0;
        KarmaData.n_selectIndex = 0;
        KarmaData.n_selectBGIndex = 0;

        // The pages were built in Awake with the user state in effect at that time. Setting
        // N_UserState here does not rebuild the button labels.
        switch (CommonData.n_lockerMode)
        {
            //initialize ball boolean
            case 1:
                toggleBall.interactable = false;
                toggleSuit.interactable = true;
                KarmaData.Bool_Treasure = false;
                KarmaData.Bool_Puzzle = false;
                KarmaData.N_UserState = 0;
                break;
            //initialize suit state
            case 2: 
                pagination.transform.localScale = Vector3.zero;
                toggleBall.interactable = false;
                toggleSuit.interactable = false;
                pageBall.gameObject.SetActive(false);
                pageSuit.gameObject.SetActive(true);
                currentBallImage.transform.localScale = Vector3.zero;
                KarmaData.Bool_Treasure = false;
                KarmaData.Bool_Puzzle = false;
                KarmaData.N_UserState = 0;

                // The first normal ball is shown as selected: enlarged to 1.74, its "Check" turned
                // on and its sprite used as the current image.
                var n = normalList.GetChild(0);
                var ball = n.GetComponent<Image>();
                currentBallImage.sprite = ball.sprite;
                KarmaData.n_selectIndex = 0;
                n.transform.localScale = Vector3.one * 1.74f;
                n.Find("Check").gameObject.SetActive(true);
                currentSelectBall = n.gameObject;

                // When nothing is unlocked at this state and three normal suits are, the window
                // switches to ball mode instead of granting a suit.
                var has = KarmaData.Unlocks.All(u => u[KarmaData.N_UserState] == 0) &&
                          KarmaData.UnlockedNormalSuitThing == 3;
                if (has)
                {
                    CommonData.n_lockerMode = 1;
                    toggleBall.interactable = true;
                    toggleSuit.interactable = false;
                } else {
                    // Not free, so it unlocks only if a suit is affordable. The "unlock_suit" tag
                    // makes trans true, so no coins are taken off Android.
                    Unlock<SuitInfo>(suitList, "unlock_suit");
                    KarmaData.SaveLatestUnlock();
                }
                break;
            //initialize treasure state
            case 3:
                toggleBall.interactable = false;
                toggleSuit.interactable = true;
                KarmaData.Bool_Treasure = true;
                KarmaData.Bool_Puzzle = false;
                KarmaData.N_UserState = 0;
                break;
            //initialize puzzle state
            case 4:
                toggleBall.interactable = true;
                toggleSuit.interactable = false;
                KarmaData.Bool_Treasure = false;
                KarmaData.Bool_Puzzle = true;
                KarmaData.N_UserState = 0;
                break;
            // initialize puzzle suit page
            case 5: 
                pagination.transform.localScale = Vector3.zero;
                toggleBall.interactable = false;
                toggleSuit.interactable = false;
                pageBall.gameObject.SetActive(false);
                pageSuit.gameObject.SetActive(true);
                currentBallImage.transform.localScale = Vector3.zero;
                KarmaData.Bool_Treasure = false;
                KarmaData.Bool_Puzzle = false;
                // User state 2 makes Unlock read the owned puzzle suit ids from index 2 of each
                // KarmaData.Unlocks entry.
                KarmaData.N_UserState = 2;
                
                var n1 = puzzleSuitList.GetChild(0);
                var ball1 = n1.GetComponent<Image>();
                currentBallImage.sprite = ball1.sprite;
                KarmaData.n_selectIndex = 0;
                n1.transform.localScale = Vector3.one * 1.74f;
                n1.Find("Check").gameObject.SetActive(true);
                currentSelectBall = n1.gameObject;
                
                //unlock puzzle ball to achieve puzzle suit
                Unlock<PuzzleSuitInfo>(puzzleSuitList,"unlock_suit");
                // Saves the latest unlock right after Unlock<PuzzleSuitInfo>, whether or not
                // Unlock<PuzzleSuitInfo> unlocked anything.
                KarmaData.SaveLatestUnlock();
                break;
        };
        // Repaints the three unlock buttons after the mode changes, using the same rule as Awake.
        updateBtnAppearance(btnUnlock);
        updateBtnAppearance(btnUnlockSuit);
        updateBtnAppearance(btnPuzzleUnlock);
    }
    
    public static void UpdateLockerPlayer(GameObject player, SuitInfo suit = null)
    {
        var ps = Enumerable.Range(0, player.transform.childCount);
        var tuples = from p in ps select new { n = p, t = player.transform.GetChild(p) };
        // The null-forgiving operator does not change the test: it is true only for a non-null
        // suit whose displayType is 2, and then each part loads its "f"-suffixed file instead.
        var isFailDead = suit!is {displayType:2};

        foreach (var tuple in tuples)
        {
            var t = tuple.t;
            // Every top-level child of the player is scaled to GlobalData.suitScale on x and y.
            t.transform.localScale = new Vector3(GlobalData.suitScale, GlobalData.suitScale, 1);
            
            // Any PuzzleBallRotate on the player is turned off. The query below creates the parts
            // while it is enumerated, and the empty loop body only drives it. Only slots that have
            // no children yet receive a part.
            var puzzleBallRotate = player.GetComponent<PuzzleBallRotate>();
            if (puzzleBallRotate)
                puzzleBallRotate.enabled = false;
            
            // The part index is the sibling index of the template part, and it selects the prefab
            // file name in the suit's folder. For example, index 2 of suit 5 loads "prefab/suit5/f2".
            foreach (var part in from trans in KarmaData.BodyParts where trans.name != t.name
                     from Transform partY in t.transform where partY.name == trans.name
                     from Transform partX in trans.transform where partY.transform.childCount == 0
                     let index = partX.GetSiblingIndex()
                     let partResourcePath = $"prefab/suit{suit?.ItemId}/f{index}"
                     let orgin = Resources.Load<GameObject>(partResourcePath)
                     let go = isFailDead ? Resources.Load<GameObject>(partResourcePath + "f") : orgin
                     select Instantiate(go, partY.transform, false))
                continue;
        }
    }
    
    private void OnDestroy()
    {
        // Resets the static PlayerBall.isInRoll flag when the window is destroyed.
        PlayerBall.isInRoll = false;
    }
}
