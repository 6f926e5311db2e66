// Stand-in for DOTween (DG.Tweening): DOFade, DOScale, DOLocalMove and SetEase. Each tween goes
// from the value at its start to the end value over the duration in scaled game time, advanced
// each frame by a behaviour on a "[DOTween]" object kept across scene loads.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public enum Ease
    {
        OutQuad
    }

    public abstract class Tween
    {
        internal Object target;
        internal float duration;
        internal float elapsed;
        internal Ease ease;

        internal abstract void Apply(float factor);
    }

    public class Tweener : Tween
    {
        private readonly Action<float> apply;

        internal Tweener(Object target, float duration, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.apply = apply;
        }

        internal override void Apply(float factor)
        {
            apply(factor);
        }
    }

    public static class ShortcutExtensions
    {
        private static readonly List<Tween> tweens = new List<Tween>();
        private static GameObject runner;

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            float from = target.alpha;
            return Add(new Tweener(target, duration, f => target.alpha = from + (endValue - from) * f));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = target.localScale;
            return Add(new Tweener(target, duration, f => target.localScale = from + (endValue - from) * f));
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 from = target.localPosition;
            return Add(new Tweener(target, duration, f =>
            {
                Vector3 p = from + (endValue - from) * f;
                target.localPosition = snapping ? new Vector3((float)Math.Round(p.x), (float)Math.Round(p.y), (float)Math.Round(p.z)) : p;
            }));
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        private static Tweener Add(Tweener tween)
        {
            if (!runner)
            {
                tweens.Clear();
                runner = Host.Create("[DOTween]");
                runner.AddComponent<TweenRunner>();
                Object.DontDestroyOnLoad(runner);
            }
            tweens.Add(tween);
            return tween;
        }

        /// <summary>Moves every tween on by deltaTime; finished ones and those whose target is gone drop out.</summary>
        internal static void Advance(float deltaTime)
        {
            foreach (Tween tween in tweens.ToArray())
            {
                if (!tween.target)
                {
                    tweens.Remove(tween);
                    continue;
                }
                tween.elapsed += deltaTime;
                float t = tween.elapsed >= tween.duration ? 1f : tween.elapsed / tween.duration;
                tween.Apply(t * (2f - t)); // OutQuad, DOTween's default and the only ease the game uses
                if (t >= 1f)
                {
                    tweens.Remove(tween);
                }
            }
        }
    }

    /// <summary>The behaviour on "[DOTween]" that advances the tweens each frame.</summary>
    internal class TweenRunner : MonoBehaviour
    {
        private void Update()
        {
            ShortcutExtensions.Advance(Time.deltaTime);
        }
    }
}
