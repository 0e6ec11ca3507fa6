using DG.Tweening;
using UnityEngine;

public partial class OnFade
{
    public enum FadeType
    {
        FadeIn,
        FadeOut
    }

    private const float FadeDuration = 0.5f;

    /// <summary>
    /// Fades the overlay's CanvasGroup: in to opaque, then FadeinCallback; out to transparent, then
    /// the overlay is hidden again and FadeoutCallback is raised. A fade still running is dropped.
    /// </summary>
    private void _fade(FadeType type)
    {
        CanvasGroup group = GetComponent<CanvasGroup>();
        group.DOKill();
        if (type == FadeType.FadeIn)
        {
            group.DOFade(1f, FadeDuration).OnComplete(() =>
            {
                if (FadeinCallback != null)
                    FadeinCallback();
            });
        }
        else
        {
            group.DOFade(0f, FadeDuration).OnComplete(() =>
            {
                gameObject.SetActive(false);
                if (FadeoutCallback != null)
                    FadeoutCallback();
            });
        }
    }
}
