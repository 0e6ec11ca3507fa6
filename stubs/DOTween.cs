// Stand-in for DOTween (DG.Tweening, Demigiant's tweening library): a tween moves its value from
// where it stands when the tween starts to its end value over its duration, eased, one step a
// frame. As in DOTween, the steps come from the Update of a "[DOTween]" object that the first
// tween creates, a tween is killed when it completes, and DOKill kills the tweens of a target
// (completing them first, with their OnComplete, when asked).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease { Linear = 1, InOutSine = 4, OutQuad = 6 }
    public enum LoopType { Restart, Yoyo }

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float elapsed;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal bool active = true;
        internal int loops = 1;
        internal LoopType loopType;
        /// <summary>All loops; -1 loops is endless.</summary>
        internal float Total { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        /// <summary>Sets the value at this eased fraction of the way; the first call takes the start value.</summary>
        internal abstract void Apply(float fraction);

        /// <summary>Moves to the given time; at the end the tween completes: it is killed and calls OnComplete.</summary>
        internal virtual void Goto(float time)
        {
            elapsed = Math.Min(time, Total);
            int loop = duration > 0f ? (int)Math.Min(elapsed / duration, loops < 0 ? int.MaxValue : loops - 1) : 0;
            float t = duration > 0f ? (elapsed - loop * duration) / duration : 1f;
            if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1f - t;
            Apply(ease == Ease.Linear ? t : ease == Ease.InOutSine ? -0.5f * ((float)Math.Cos(Math.PI * t) - 1f) : -t * (t - 2f));
            if (elapsed < Total) return;
            active = false;
            if (onComplete == null) return;
            try { onComplete(); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }

    public abstract class Tweener : Tween { }

    sealed class ValueTweener<T> : Tweener
    {
        internal Func<T> getter;
        internal Action<T> setter;
        internal Func<T, T, float, T> lerp;
        internal T start, end;
        bool started;

        internal override void Apply(float fraction)
        {
            if (!started) { start = getter(); started = true; }
            setter(lerp(start, end, fraction));
        }
    }

    /// <summary>
    /// Tweens played one after another (Append) or beside the one appended last (Join); the
    /// sequence steps them itself, at their place on its own timeline.
    /// </summary>
    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> children = new List<KeyValuePair<float, Tween>>();
        float lastStart;

        public Sequence Append(Tween t) { return Add(duration, t); }
        public Sequence Join(Tween t) { return Add(lastStart, t); }
        public Sequence Insert(float atPosition, Tween t) { return Add(atPosition, t); }
        Sequence Add(float start, Tween t)
        {
            DOTween.tweens.Remove(t);
            children.Add(new KeyValuePair<float, Tween>(start, t));
            lastStart = start;
            duration = Math.Max(duration, start + t.Total);
            return this;
        }

        internal override void Apply(float fraction) { }
        internal override void Goto(float time)
        {
            elapsed = Math.Min(time, duration);
            foreach (var child in children)
                if (child.Value.active && elapsed >= child.Key) child.Value.Goto(elapsed - child.Key);
            if (elapsed < duration) return;
            active = false;
            if (onComplete != null) onComplete();
        }
    }

    /// <summary>Steps the tweens once a frame; destroying it (as a restart does) drops them.</summary>
    sealed class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.Step(); }
        void OnDestroy() { DOTween.tweens.Clear(); }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent component;

        internal static Tweener To<T>(object target, Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            var tween = new ValueTweener<T> { target = target, getter = getter, setter = setter, end = endValue, duration = duration, lerp = lerp };
            return Add(tween);
        }

        static T Add<T>(T tween) where T : Tween
        {
            if (component == null) component = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            tweens.Add(tween);
            return tween;
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return To<Vector2>(null, () => getter(), v => setter(v), endValue, duration, Vector2.Lerp);
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return To<int>(null, () => getter(), v => setter(v), endValue, duration, (a, b, t) => (int)Math.Round(a + (b - a) * t));
        }

        /// <summary>A tween of a value of its own from startValue to endValue, handed to the setter.</summary>
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            float value = startValue;
            return To<float>(null, () => value, v => setter(value = v), endValue, duration, Mathf.Lerp);
        }

        /// <summary>An empty sequence; it plays at once, as DOTween's sequences do by default.</summary>
        public static Sequence Sequence() { return Add(new Sequence()); }

        /// <summary>Tweens made during a step (in an OnComplete) take their first step in the next frame.</summary>
        internal static void Step()
        {
            foreach (var tween in tweens.ToArray())
            {
                if (!tween.active) continue;
                // A tween whose target was destroyed is killed, as in DOTween's safe mode.
                if (tween.target is UnityEngine.Object o && !o) { tween.active = false; continue; }
                tween.Goto(tween.elapsed + Time.deltaTime);
            }
            tweens.RemoveAll(t => !t.active);
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int count = 0;
            if (complete)
                foreach (var tween in tweens.ToArray())
                    if (tween.active && Equals(tween.target, targetOrId)) { tween.Goto(tween.duration); count++; }
            foreach (var tween in tweens.ToArray())
                if (tween.active && Equals(tween.target, targetOrId)) { tween.active = false; count++; }
            tweens.RemoveAll(t => !t.active);
            return count;
        }
    }

    /// <summary>Tweens of a value that belongs to no object: each step hands the value to a callback.</summary>
    public static class DOVirtual
    {
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            float value = from;
            return DOTween.To<float>(null, () => value, v => { value = v; onVirtualUpdate(v); }, to, duration, Mathf.Lerp);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
    }

    public static class TweenExtensions
    {
        /// <summary>Tweens play as soon as they are made, so there is nothing left to start.</summary>
        public static T Play<T>(this T t) where T : Tween { return t; }
        /// <summary>Stops the tween where it stands (completing it first when asked).</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (complete && t.active) t.Goto(t.Total);
            t.active = false;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(target, () => target.localScale, v => target.localScale = v, endValue, duration, Vector3.Lerp);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(target, () => target.position, v => target.position = v, endValue, duration, Vector3.Lerp);
        }

        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(target, () => target.alpha, v => target.alpha = v, endValue, duration, Mathf.Lerp);
        }

        public static Tweener DOValue(this UnityEngine.UI.Slider target, float endValue, float duration)
        {
            return DOTween.To(target, () => target.value, v => target.value = v, endValue, duration, Mathf.Lerp);
        }

        public static Tweener DOFade(this UnityEngine.UI.Image target, float endValue, float duration)
        {
            return DOTween.To(target, () => target.color.a, v => { var c = target.color; c.a = v; target.color = c; }, endValue, duration, Mathf.Lerp);
        }
    }
}
