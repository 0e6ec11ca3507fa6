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
    }

    public void Init(HeroStarManager.GenerateMode mode, int index, Vector3 pos, PlayerInfo player)
    {
    }

    private float dt = 0;
    private Coroutine co;
    private void Update()
    {
    }

    public void DoCollect()
    {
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

    public void Restore()
    {
    }
}
