/*
 * Pulses the sprite on each enable: it resets the sprite's local position and rotation, then
 * scales to (1.5, 1.55, 1) in 0.2 s and yoyos back, 0.4 s in all.
 */
using DG.Tweening;
using UnityEngine;

public class Tween_BallMark : MonoBehaviour
{
    private void OnEnable()
    {
        // Killing the old sequence first keeps two tweens from driving the scale after a quick
        // re-enable.
        if (this.seq != null)
        {
            this.seq.Kill();
        }
        spriteRenderer.transform.localPosition = Vector3.zero;
        spriteRenderer.transform.localRotation = Quaternion.Euler(Vector3.zero);
        this.seq = DOTween.Sequence();
        this.seq.Append(spriteRenderer.transform.DOScale(new Vector3(1.5f, 1.55f, 1f), 0.2f)
            .SetLoops(2, LoopType.Yoyo));
    }

    private void OnDisable()
    {
        if (this.seq != null)
            this.seq.Kill();
    }

    [SerializeField]
    private SpriteRenderer spriteRenderer;

    private Sequence seq;
}
