/*
 * Turns the object on before fading it in or out with _fade, so an inactive fade object still
 * runs.
 */
using DG.Tweening;
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class OnFade : MonoBehaviour
{
    public event Action FadeoutCallback;

    public event Action FadeinCallback;

    public void OnFadeinUI()
    {
        base.gameObject.SetActive(true);
        _fade(FadeType.FadeIn);
    }

    public void OnFadeoutUI()
    {
        base.gameObject.SetActive(true);
        _fade(FadeType.FadeOut);
    }
}
