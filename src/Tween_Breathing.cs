/*
 * Makes the object breathe by scaling up to max over bigDur and then down to min over littleDur,
 * both with InOutSine easing. Each tween's completion starts the other, so the loop runs until
 * OnDisable kills it.
 */
using DG.Tweening;
using UnityEngine;

public class Tween_Breathing : MonoBehaviour
{
    private void ToBig()
    {
        base.transform.DOScale(Vector3.one * this.max, this.bigDur).SetEase(Ease.InOutSine).OnComplete(delegate
        {
            this.ToLittle();
        });
    }

    private void ToLittle()
    {
        base.transform.DOScale(Vector3.one * this.min, this.littleDur).SetEase(Ease.InOutSine).OnComplete(delegate
        {
            this.ToBig();
        });
    }

    private void Start()
    {
        this.scale = Vector3.one * this.max;
    }

    /// <summary>
    /// The loop begins on each activation, as OnDisable stops it.
    /// </summary>
    private void OnEnable()
    {
        this.ToBig();
    }

    private void OnDisable()
    {
        base.transform.DOKill(true);
    }

    [SerializeField]
    private float max = 1.05f;

    [SerializeField]
    private float min = 0.95f;

    /// <summary>
    /// With the defaults, one breath takes 1.5 + 0.5 = 2 seconds and swings between 0.95 and 1.05.
    /// </summary>
    [SerializeField]
    private float bigDur = 1.5f;

    [SerializeField]
    private float littleDur = 0.5f;

    private Vector3 scale;
}
