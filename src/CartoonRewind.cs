/*
 * Runs the failure popup for a level: it pops the window in with a scale bounce, wires the rewind,
 * countdown-rewind and retry buttons, and records each rewind choice before starting the retry.
 * InitWindow must run first, because it sets the skip-level and original-rewind flags that
 * OnEnable, the button handlers and the Countdown coroutine all read. Each button starts
 * Countdown, which either retries at once or shows a three-second fill timer first. Update drives
 * that timer's fill while its image is enabled.
 */
using DG.Tweening;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CartoonRewind : MonoBehaviour
{
    [SerializeField]
    private Button rewind; //하트리와인드 버튼
    [SerializeField]
    private Button retry; //리트라이 버튼
    [SerializeField]
    private RewardWithVideo video; //보상형광고

    [SerializeField]
    private Text rewindText; //"하트1개"
    [SerializeField]
    private Text unluckyText; //"불운잡아~"
    [SerializeField]
    private Text restartText; //"재시작"

    [SerializeField]
    private GameObject countdownObj;
    [SerializeField]
    private Button rewindCountdown; //카운트다운이 적용된 다시하기 버튼
    [SerializeField]
    private Image countdown; //타이머
    [SerializeField]
    private CartoonStar star; //스타

    public event Action<RewardWithVideo.RewindType> OnRewind;
    public event Action OnSkip; //프리윈드 했을 때 불리는 함수(서비스 레벨일 때만)

    bool useSkipLevel;
    bool useOriginalRewind; //기존 리와인드(쿨타임 적용) 사용 여부
    float timer;

    private void Start()
    {
        star.updateValue();
    }

    private void Update()
    {
        // The fill runs from 0 to 1 over three seconds; for example, 1.5 s after a click the fill
        // is 1.5 × 1/3 = 0.5.
        if(countdown.enabled)
        {
            timer += Time.deltaTime;
            countdown.fillAmount = timer * (1f / 3f);
        }        
    }

    private void OnEnable()
    {
        // Reads the flags as they are at enable time, so the countdown button shows only for the
        // cooldown rewind, and the restart or unlucky label follows the skip-level flag.
        countdownObj.SetActive(!useOriginalRewind);
        if (!useSkipLevel)
        {
            restartText.gameObject.SetActive(true);
            unluckyText.gameObject.SetActive(false);
        }
        else
        {
            restartText.gameObject.SetActive(false);
            unluckyText.gameObject.SetActive(true);
        }        
    }

    public void InitWindow(bool free, Action retryAction, Action<RewardWithVideo.RewindType> rewindaction, Action skipAction)
    {
        // Starting at zero scale hides the window until Bounce grows it.
        var rect = GetComponentInChildren<RectTransform>();
        rect.localScale = Vector3.zero;

        var cvs = GetComponent<CanvasGroup>();
        cvs.alpha = 1.0f;
        Bounce();

        // A free rewind is the skip of a service level.
        useSkipLevel = free;
        OnRewind += rewindaction;
        OnSkip += skipAction;

        //리와인드 한 번도 하지 않았으면 '기존 리와인드'를 사용하고, 아니면 '쿨타임 리와인드'을 사용함
        useOriginalRewind = GameManager.g_gameManager.m_EachStageData[GameManager.g_gameManager.m_UserInfo.stage - 1].trynum ==0;

        if(useOriginalRewind)
            rewind.onClick.AddListener(() =>
            {
                // Resetting the timer makes the fill in Update start again from 0 on each click.
                timer = 0;
                StartCoroutine(Countdown(retryAction));

                // This button reports HeartLoad even on a skip level, unlike the other two
                // buttons.
                FireRewind(RewardWithVideo.RewindType.HeartLoad);
            });
        else
            rewindCountdown.onClick.AddListener(() =>
            {
                timer = 0;
                StartCoroutine(Countdown(retryAction));

                if(!useSkipLevel)
                    FireRewind(RewardWithVideo.RewindType.TimeReract);
            });

        retry.onClick.AddListener(() =>
        {
            timer=0;
            StartCoroutine(Countdown(retryAction));

            if(!useSkipLevel)
                FireRewind(RewardWithVideo.RewindType.ReStart);
        });
    }

    private void stopCountdown(Coroutine co)
    {
        // Returns early on null so a coroutine that was never started can be passed safely.
        if (co == null)
            return;

        StopCoroutine(co);
    }

    private IEnumerator Countdown(Action retryAction)
    {
        // On a skip level the skip event fires before the retry, and no timer is shown.
        if (useSkipLevel)
        {
            OnSkip?.Invoke();
            retryAction?.Invoke();
            yield break;
        }

        if (useOriginalRewind)
        {
            retryAction?.Invoke();
            yield break;
        }


        // Update overwrites this with timer/3 on the next frame, so the visible fill climbs from
        // 0.
        countdown.fillAmount = 1;
        countdown.enabled = true;

        yield return new WaitForSeconds(3);

        countdown.fillAmount = 1;

        countdown.enabled = false;

        retryAction?.Invoke();
    }

    private void FireRewind(RewardWithVideo.RewindType type)
    {
        // Keeps one counter per rewind type, creating it on first use, before listeners are told.
        var rewind = GameManager.g_gameManager.m_UserInfo.rewindList.Find(item => item.id == type);
        if (rewind == null)
            GameManager.g_gameManager.m_UserInfo.rewindList.Add(rewind = new GameManager.RewindData { id = type });
        rewind.count++;

        Debug.LogFormat("FireRewind on!! type {0} count {1} ", rewind.id, rewind.count);

        OnRewind?.Invoke(type);
    }

    private void Bounce()
    {
        var sq = DOTween.Sequence();
        //                     닫기                 리트라이              
        var scales = new [] { Vector3.zero, Vector3.one * 1.2f, Vector3.one * 0.8f, Vector3.one };
        foreach (var scale in scales)
            sq.Append(transform.DOScale(scale, 0.1f));

        sq.Insert(0.2f, DOTween.To(x => { }, 20f, 20f, 0.1f))
            .OnComplete(() => {
            //팝업닫힘
            
        });
    }
}
