using System;
using UnityEngine;

/// <summary>
/// A short animation of an object, built as EasyAnimation.Animation(t).FadeTo(alpha, curve) and
/// run by Animate: over half a second the alpha of the object's renderers goes to the target along
/// the curve, then the callback runs.
/// </summary>
public class EasyAnimation : MonoBehaviour
{
    public static readonly Func<float, float> linear = t => t;

    private const float Duration = 0.5f;

    private float targetAlpha;

    private Func<float, float> curve = linear;

    private float time = -1f;

    private float[] startAlpha;

    private Renderer[] renderers;

    private Camera camera;

    private Action onComplete;

    public static EasyAnimation Animation(Transform target)
    {
        return target.GetComponent<EasyAnimation>() ?? target.gameObject.AddComponent<EasyAnimation>();
    }

    public EasyAnimation FadeTo(float alpha, Func<float, float> curve)
    {
        targetAlpha = alpha;
        this.curve = curve;
        return this;
    }

    /// <summary>
    /// Starts the animation; cam is the camera it is seen through.
    /// </summary>
    public void Animate(Camera cam, Action onComplete)
    {
        camera = cam;
        this.onComplete = onComplete;
        renderers = GetComponentsInChildren<Renderer>();
        startAlpha = Array.ConvertAll(renderers, r => r.material.color.a);
        time = 0f;
    }

    private void Update()
    {
        if (time < 0f)
            return;
        time = Mathf.Min(Duration, time + Time.deltaTime);
        float t = curve(time / Duration);
        for (int i = 0; i < renderers.Length; i++)
        {
            Color c = renderers[i].material.color;
            c.a = Mathf.Lerp(startAlpha[i], targetAlpha, t);
            renderers[i].material.color = c;
        }
        if (time < Duration)
            return;
        time = -1f;
        if (onComplete != null)
            onComplete();
    }
}
