/*
 * Shows one cartoon puzzle suit, passed to OnOpen as a PuzzleSuitInfo, with its collect progress
 * and a button whose action depends on whether the suit is complete. For a complete suit,
 * OnCollect runs as a coroutine that fills the progress, waits for an ad through UnlockByAdVideo,
 * then sets the suit's level lock to 0. The button stops that coroutine and opens StartGameModule
 * instead. For an incomplete suit, the button shows the video reward for the suit's level, and
 * UnlockByVideo swaps in a handler that sets the lock and opens PuzzleRewardWindow. Closing hides
 * the player object and asks UIManager to close this window.
 */
using Common;
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CartoonRewardSuit : WindowBase
{
    [SerializeField]
    private Slider progressSlider;
    [SerializeField]
    private Text progressText;
    [SerializeField]
    private Button videoBtn;
    [SerializeField]
    private Button closeBtn;
    [SerializeField]
    private Image icon;
    [SerializeField]
    private Image bg;
    [SerializeField]
    private GameObject lightObj;
    [SerializeField]
    private GameObject player;
    [SerializeField]
    private GameObject BtnReward;
    [SerializeField]
    private GameObject BtnStart;
    /// <summary>
    /// Set by OnOpen and read by every handler and coroutine here. The parameter must be a
    /// PuzzleSuitInfo, because the as cast gives null otherwise and item.index is read right after.
    /// </summary>
    private PuzzleSuitInfo item;
    public override void OnOpen(object parameter)
    {
        player.SetActive(false);
        item = parameter as PuzzleSuitInfo;

        // Fill is the collected count over collectLvl; 3 of 5 gives 0.6 and the text "3/5".
        progressSlider.value = DataStoreManager.Instance.GetCartoonPuzzleSuitCollect(item.index) / (float)item.collectLvl;
        progressText.text = DataStoreManager.Instance.GetCartoonPuzzleSuitCollect(item.index).ToString() + "/" + item.collectLvl;

        StaticUIString videoText;
        if (DataStoreManager.Instance.GetCartoonPuzzleSuitComplete(item.index))
        {
            // Handle kept so the start button can stop the collect coroutine before leaving.
            Coroutine timeCostCo = StartCoroutine(OnCollect(false));
            videoText = StaticUITextManager.Instance.GetStaticUIString("context.cartoonBtn.start");
            // Listeners are cleared first so that reopening the window does not stack handlers on
            // the same button.
            videoBtn.onClick.RemoveAllListeners();
            videoBtn.onClick.AddListener(() =>
            {
                // Until resources finish downloading, the start button only shows a tip.
                if (!Contexts.sharedInstance.puzzleMachine.isResDownloadComplete)
                {
                    CommonTipsView.Show(StaticUITextManager.Instance.GetString("context.tips.notFinish"));
                    return;
                }

                if (timeCostCo != null)
                {
                    StopCoroutine(timeCostCo);
                    timeCostCo = null;
                }
                SceneModule.Instance.CreateModule<StartGameModule>().Show();
                Close();
            });

            BtnReward.SetActive(false);
            // With the reward button hidden, the start button is moved to x = 0, keeping its y.
            RectTransform rt = (RectTransform)BtnStart.transform;
            rt.localPosition = new Vector3(0, rt.localPosition.y, 0);
        }
        else
        {
            // The reward is picked by the suit's level from the standard rule's videoRewards list.
            var video = CartoonRule.standard.videoRewards[item.level];
            videoBtn.onClick.RemoveAllListeners();
            // The first click only calls UnlockByVideo, which replaces this listener, so the lock
            // is cleared on a later click.
            videoBtn.onClick.AddListener(() => UnlockByVideo(null));
            RewardWithVideo.itemEffectPlay(BtnReward.transform, item.level);
            videoText = StaticUITextManager.Instance.GetStaticUIString("context.puzzleLock.reward.00");
            // Stays empty for reward types other than gem, rocket and bomb.
            var rewardText = string.Empty;
            switch (video.type)
            {
                case (int)ItemTypes.Gem:
                    rewardText += StaticUITextManager.Instance.GetString("context.free.get") + "  <color=#FFD800>" + video.amount + "</color>  " + StaticUITextManager.Instance.GetString("context.item.gem");
                    break;
                case (int)ItemTypes.Rocket:
                    rewardText += StaticUITextManager.Instance.GetString("context.free.get") + "  <color=#FFD800>" + video.amount + "</color>  " + StaticUITextManager.Instance.GetString("context.item.rocket");
                    break;
                case (int)ItemTypes.Bomb:
                    rewardText += StaticUITextManager.Instance.GetString("context.free.get") + "  <color=#FFD800>" + video.amount + "</color>  " + StaticUITextManager.Instance.GetString("context.item.bomb");
                    break;
            }
            // Relies on child order under the reward button: child 1 holds the reward text, and
            // children 0 and 2 hold StaticUI labels.
            BtnReward.transform.GetChild(1).gameObject.GetComponent<Text>().text = rewardText;

            if (video.type == (int)ItemTypes.Gem || video.type == (int)ItemTypes.Rocket || video.type == (int)ItemTypes.Bomb)
            {
                BtnReward.transform.GetChild(0).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.item.double");
                BtnReward.transform.GetChild(2).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.freeProps.freeGet");
            }
            else if (video.type == (int)ItemTypes.ColorTwoPlayer || video.type == (int)ItemTypes.ColorThreePlayer || video.type == (int)ItemTypes.ColorFourPlayer
                     || video.type == (int)ItemTypes.ColorFivePlayer || video.type == (int)ItemTypes.ColorHandsome || video.type == (int)ItemTypes.ColorLovely)
            {
                BtnReward.transform.GetChild(0).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.item.profile.new");
                BtnReward.transform.GetChild(2).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.unlock.free");
            }
            else
            {
                BtnReward.transform.GetChild(0).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.free.get");
                BtnReward.transform.GetChild(2).gameObject.GetComponent<StaticUI>().uiString = StaticUITextManager.Instance.GetStaticUIString("context.unlock.free");
            }
        }

        BtnStart.transform.GetChild(0).gameObject.GetComponent<StaticUI>().uiString = videoText;
        // Child 2's label is initialised after its uiString may have been replaced in the branches
        // above.
        BtnReward.transform.GetChild(2).gameObject.GetComponent<StaticUI>().Init();

        icon.sprite = AtlasManager.LoadAtlas("Atlas/SuitRewards", item.icon);
        bg.sprite = AtlasManager.LoadAtlas("Atlas/SuitUnbox", "sbg_suitAd");
        lightObj.gameObject.SetActive(false);

        closeBtn.onClick.RemoveAllListeners();
        closeBtn.onClick.AddListener(Close);
        player.SetActive(true);
    }

    private void UnlockByVideo(Coroutine co)
    {
        RewardWithVideo video = CartoonRule.standard.videoRewards[item.level];
        var videoText = StaticUITextManager.Instance.GetStaticUIString("context.puzzleLock.reward.00");

        lightObj.gameObject.SetActive(true);
        videoBtn.onClick.RemoveAllListeners();
        videoBtn.onClick.AddListener(() =>
        {
            // Sets the lock before closing, then opens the reward window for the same level.
            DataStoreManager.Instance.SetPuzzleSuitLevelLock(item.suitId, 0);
            Close();
            PuzzleRewardWindow.OpenWindow(item.level, true);
        });
        // The reward flow starts right after the new listener is installed, while the light is
        // shown.
        WithVideoReward.Do(video);
    }

    private IEnumerator OnCollect(bool video, bool wait = true)
    {
        yield return new WaitForSeconds(0.3f);
        DataStoreManager.Instance.OpenShopGetCartoonSuit(item.index);

        // The collect message is sent only when the stored count still differs from collectLvl
        // after the shop call.
        if (DataStoreManager.Instance.GetCartoonPuzzleSuitCollect(item.index) != item.collectLvl)
        {
            MsgSender.SendPuzzleSuitCollect(item.index);
        }
        // The slider tweens to full over 2 seconds, while the text jumps to "n/n" at once.
        progressSlider.DOValue(1f, 2);
        progressText.text = item.collectLvl.ToString() + "/" + item.collectLvl;
        player.SetActive(false);
        // The 3-second wait outlasts the 2-second tween before the light appears.
        yield return new WaitForSeconds(3);
        lightObj.gameObject.SetActive(true);
        if (video)
        {
            RewardWithVideo reward = CartoonRule.standard.videoRewards[item.level];

            // With wait false, the reward grant is skipped, but the lock is still set and the
            // reward window still opens.
            if (wait)
            {
                WithVideoReward.Do(reward);
            }

            DataStoreManager.Instance.SetPuzzleSuitLevelLock(item.suitId, 0);
            Close();
            PuzzleRewardWindow.OpenWindow(item.level, true);
        }
        else if (wait)
        {
            bool finish = false;
            // The callback sets finish, and WaitUntil polls it each frame, so the coroutine holds
            // here until the ad flow reports back.
            UnlockByAdVideo.Do("puzzle_logo_snake" + 3, () =>
            {
                finish = true;
            });

            yield return new WaitUntil(() => finish);
            // The loop runs once with index 0, so each of the five inner waits is
            // WaitForSeconds(0).
            for (int i = 0; i < 1; i++)
            {
                int index = i;
                for (int extra = 1; extra <= 5; extra++)
                {
                    yield return new WaitForSeconds(0.1f * index);
                }

                DataStoreManager.Instance.SetPuzzleSuitLevelLock(item.suitId, 0);

                var complete = DataStoreManager.Instance.GetCartoonPuzzleSuitComplete(item.index);
                // When the suit reads complete, the break skips the last 3.64 seconds of waits
                // (0.64 plus 3).
                if (complete)
                {
                    break;
                }

                yield return new WaitForSeconds(0.02f * 32);
                yield return new WaitForSeconds(3);
            }
        }
        // Reached after either branch or when neither runs, so the light ends hidden unless Close
        // has already stopped the coroutine.
        lightObj.gameObject.SetActive(false);
    }

    public override void OnClose()
    {
        player.SetActive(false);
        UIManager.Instance.CloseUI<CartoonRewardSuit>();
    }
}
