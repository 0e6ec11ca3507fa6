/*
 * Shows the win screen for a finished level and pays out its rewards. OnOpen takes the GameView,
 * gets stars from GetStarCount, saves a first-time star count, adds that count as gems, grants 50
 * coins through coinAnimation and adds one key. While the multiplier button is visible, Update
 * sweeps the bar and relabels the button. A watched video hides that button, which freezes the
 * multiplier and pays the extra coins.
 */
using Common;
using DG.Tweening;
using EVROLIN;
using System;
using UnityEngine;
using UnityEngine.UI;

public class CartoonGameWinView : WindowBase
{
    [SerializeField]
    private Button btnContinue;
    [SerializeField]
    private GameObject bg;
    [SerializeField]
    private Text level;
    [SerializeField]
    private Text Clear;
    [SerializeField]
    private Text complete;
    [SerializeField]
    private Button btnMoreReward;
    [SerializeField]
    private RewardWithVideo video;
    [SerializeField]
    private CartoonStar star;
    [SerializeField]
    private Transform collectCoin;
    [SerializeField]
    private GameObject coinProto;
    [SerializeField]
    private GameObject bonusLevelMask;
    [SerializeField]
    private Button btnChestRoom;
    [SerializeField]
    private CartoonKeys keys;
    [SerializeField]
    private Button btnGiftBox;
    [SerializeField]
    private GameObject giftBoxIdle;
    [SerializeField]
    private GameObject giftBoxOpen;
    [SerializeField]
    private GameObject giftBoxText;
    [SerializeField]
    private Button btnShop;
    [SerializeField]
    private Slider multipleBar;
    [SerializeField]
    private Button btnVariantMulti;

    public const int GoalCoinCount = 50;

    private EVROLIN.GameView gameview;
    private int currentLevel;

    public CartoonGameWinView()
    {
    }

    private void OnLevelStart()
    {
    }

    private void ActiveCamera(bool active)
    {
    }

    private void updateResource()
    {
        star.updateValue();
    }

    /// <summary>
    /// Stars are counted only for a final-mail puzzle that has no saved star record, so finalStar
    /// is 0 once a record exists. recordStar holds any saved count.
    /// </summary>
    public static void GetStarCount(EVROLIN.GameView gameView, out int finalStar, out int recordStar)
    {
        finalStar = 0;
        PuzzleInfo puzzleInfo = gameView.GetPuzzleInfo();
        if (puzzleInfo.IsFinalMail)
        {
            DataRecord dataRecord = new DataRecord(LocaltionCommond.RECORD_KEY_PUZZLEID + puzzleInfo.Id);
            if (!dataRecord.IsConatainKeyAndValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR))
            {
                int num = 0;
                // Counts consecutive starred marks from 0 and stops at the first miss or after 7.
                // For example, if marks 0 and 1 have stars and mark 2 does not, finalStar is 2.
                while (num < 7 && gameView.HaveGotStarAtDistrateMark(num))
                {
                    finalStar++;
                    num++;
                }
            }
            recordStar = 0;
            if (dataRecord.IsConatainKeyAndValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR))
            {
                recordStar = Convert.ToInt32(dataRecord.GetDataValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR));
            }
        }
        else
        {
            finalStar = (recordStar = 0);
        }
    }

    /// <summary>
    /// The level won (parameter: its GameView): its stars, recorded and added to the gems, the
    /// coins won, and a key.
    /// </summary>
    public override void OnOpen(object parameter)
    {
        gameview = (EVROLIN.GameView)parameter;
        currentLevel = gameview.GetPuzzleInfo().Id;
        level.text = "LEVEL " + currentLevel;
        int finalStar, recordStar;
        GetStarCount(gameview, out finalStar, out recordStar);
        // finalStar is above zero only on the first clear, so the record is written once and
        // replays add no gems.
        if (finalStar > 0)
            new DataRecord(LocaltionCommond.RECORD_KEY_PUZZLEID + currentLevel).SetDataValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR, finalStar);
        // On a replay finalStar is 0, so the saved count is shown.
        Clear.text = new string('★', Math.Max(finalStar, recordStar));
        DataStoreManager.Instance.AddResource(DataStoreManager.GEM, finalStar, finalStar);
        updateResource();
        complete.text = "+" + GoalCoinCount;
        // The total is the current coins plus 50, so the counter runs from the old balance to the
        // new one.
        coinAnimation(GoalCoinCount, GoldCoinData.Count + GoalCoinCount);
        KarmaData.totalKey++;
        keys.Show(false, 1);
        btnContinue.onClick.AddListener(() =>
        {
            Close();
            SceneModule.Instance.CreateModule<StartGameModule>().Show();
        });
        btnChestRoom.onClick.AddListener(() =>
        {
            Close();
            GameManager.Instance.OpenMainView();
        });
        // The video multiplies the coins won by the multiplier the bar stands at.
        btnVariantMulti.onClick.AddListener(() => video.show(watched =>
        {
            if (!watched)
                return;
            btnVariantMulti.gameObject.SetActive(false);
            // The extra pays the bonus above the base 50 already given. At x3 this adds 100, so
            // the level earns 150 in all.
            coinAnimation(GoalCoinCount * (Multiplier - 1), GoldCoinData.Count + GoalCoinCount * (Multiplier - 1));
        }));
    }

    private int Multiplier
    {
        // Truncating value times 3 gives a multiplier of x2 for values below 1/3 and x3 up to 2/3.
        // The cap turns a value of exactly 1 into x4, not x5.
        get { return 2 + Mathf.Min(2, (int)(multipleBar.value * 3)); }
    }

    private void LayoutBtnGroup()
    {
    }

    /// <summary>The coins are saved at once; the counter counts up to them.</summary>
    private void coinAnimation(int itemCount, int totalCount)
    {
        GoldCoinData.Count = totalCount;
        Text count = collectCoin.GetComponentInChildren<Text>();
        // Starts the counter at the old balance and tweens it to the total in one second.
        int shown = totalCount - itemCount;
        count.text = shown.ToString();
        DOTween.To(() => shown, v => { shown = v; count.text = v.ToString(); }, totalCount, 1f);
    }

    private void Update()
    {
        // The bar swings between x2 and x4 until the multiplier is spent.
        if (!btnVariantMulti.gameObject.activeSelf)
            return;
        // PingPong with length 1 moves the bar from 0 to 1 and back every two seconds.
        multipleBar.value = Mathf.PingPong(Time.time, 1f);
        btnVariantMulti.GetComponentInChildren<Text>().text = "x" + Multiplier;
    }
}
