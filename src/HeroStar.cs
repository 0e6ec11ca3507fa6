using System.Collections;
using UnityEngine;
using DG.Tweening;
using EVROLIN;

public class HeroStar : MonoBehaviour
{
    public const int largeCoinValue = 10;

    private Animation anim;

    private HeroStarManager.GenerateMode mode = HeroStarManager.GenerateMode.Default;
    public int Index = 0;

    private const float COLLECT_RADIUS = 1.5f;
    /// <summary>
    /// Static, so every star shares this time rather than keeping its own.
    /// </summary>
    private static float lastCollectTime = 0;
    public bool Collected { get; private set; }

    public PlayerInfo StickToPlayer { get; private set; }

    public bool StickToBall { get; set; }

    public Transform BallTransform { private get; set; }

    public HeroStarManager.GenerateMode Mode
    {
        get { return mode; }
        set
        {
            mode = value;
        }
    }

    private Vector3 position;

    bool extra = false;

    void Awake()
    {
        anim = GetComponent<Animation>();
    }

    /// <summary>
    /// Places the star at pos, or at pos from the player when one is given; an extra star vanishes
    /// unless it is collected within five seconds.
    /// </summary>
    public void Init(HeroStarManager.GenerateMode mode, int index, Vector3 pos, PlayerInfo player)
    {
        Mode = mode;
        Index = index;
        position = pos;
        StickToPlayer = player;
        extra = mode == HeroStarManager.GenerateMode.Extra;
        Restore();
        if (extra)
        {
            co = StartCoroutine(AutoHide());
        }
    }

    private float dt = 0;
    private Coroutine co;
    /// <summary>
    /// Follows the player or the ball it sticks to, and is collected when the ball comes within
    /// COLLECT_RADIUS.
    /// </summary>
    private void Update()
    {
        if (Collected)
        {
            return;
        }
        dt += Time.deltaTime;
        if (StickToPlayer != null)
        {
            transform.position = StickToPlayer.transform.position + position;
        }
        else if (StickToBall && BallTransform != null)
        {
            transform.position = BallTransform.position;
        }
        if (BallTransform != null && (BallTransform.position - transform.position).magnitude <= COLLECT_RADIUS)
        {
            DoCollect();
        }
    }

    public void DoCollect()
    {
        if (Collected)
        {
            return;
        }
        Collected = true;
        lastCollectTime = Time.time;
        if (co != null)
        {
            StopCoroutine(co);
            co = null;
        }
        HeroStarManager.Instance.OnCollect(this);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs for five seconds, then fades the star out and returns it to the object pool.
    /// </summary>
    IEnumerator AutoHide()
    {
        // A star left uncollected for five seconds starts to vanish.
        yield return new WaitForSeconds(5);
        // The pool release runs only in the completion callback, so the object stays active until
        // the fade ends.
        EasyAnimation.Animation(transform)
            .FadeTo(0, EasyAnimation.linear)
            .Animate(BattleField.local.FieldCamera.Cam2D, () => GameObjectPool.Instance.Destory(gameObject));
    }

    /// <summary>
    /// Back where it was placed, shown and not collected.
    /// </summary>
    public void Restore()
    {
        Collected = false;
        dt = 0;
        gameObject.SetActive(true);
        transform.position = StickToPlayer != null ? StickToPlayer.transform.position + position : position;
    }
}
