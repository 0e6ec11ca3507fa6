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
    }

    /// <summary>
    /// Both outputs are always assigned; for puzzles that are not the final mail, both are 0.
    /// </summary>
    public static void GetStarCount(EVROLIN.GameView gameView, out int finalStar, out int recordStar)
    {
        finalStar = 0;
        PuzzleInfo puzzleInfo = gameView.GetPuzzleInfo();
        if (puzzleInfo.IsFinalMail)
        {
            // Stars are stored per puzzle, under the puzzle-id prefix joined with the id.
            DataRecord dataRecord = new DataRecord(LocaltionCommond.RECORD_KEY_PUZZLEID + puzzleInfo.Id);
            // Stars are counted only while none are recorded for this puzzle, so a replay yields
            // finalStar 0.
            if (!dataRecord.IsConatainKeyAndValue(LocaltionCommond.RECORD_KEY_PUZZLESTAR))
            {
                int num = 0;
                // Counts unbroken marks from 0, at most 7; marks 0, 1 and 3 give 2.
                while (num < 7 && gameView.HaveGotStarAtDistrateMark(num))
                {
                    finalStar++;
                    num++;
                }
            }
            recordStar = 0;
            // recordStar holds the saved count, or 0 when none is stored.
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

    public override void OnOpen(object parameter)
    {
    }

    private void LayoutBtnGroup()
    {
    }

    private void coinAnimation(int itemCount, int totalCount)
    {
    }

    private void Update()
    {
    }
}
