/*
 * Stand-in for DOTween (DG.Tweening), written from the game's calls; not the vendor's code.
 * Tweens run over frames on the Unity stand-in's clock: a hidden "[DOTween]" GameObject carries a
 * MonoBehaviour whose Update advances every live tween by Time.deltaTime. A tween waits its delay,
 * reads its start value when it starts (OnStart), eases from there to the end value, repeats for
 * its loops (OnStepComplete after each) and, once done, sets the end value, calls OnComplete and is
 * killed unless SetAutoKill(false). A tween whose target object was destroyed is killed silently.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease { Linear, InSine, OutQuad, OutBounce }

    public enum RotateMode { Fast, FastBeyond360 }

    public enum PathType { Linear, CatmullRom }

    public enum PathMode { Full3D }

    public enum ScrambleMode { None }

    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static GameObject runner;

        /// <summary>A tween that calls setter with a float eased from startValue to endValue.</summary>
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return new Tweener(null, duration, () => t => setter(startValue + (endValue - startValue) * t));
        }

        internal static void Add(Tween t)
        {
            if (!tweens.Contains(t))
            {
                tweens.Add(t);
            }
            if (runner == null)
            {
                runner = new GameObject("[DOTween]");
                runner.AddComponent<DOTweenComponent>();
                UnityEngine.Object.DontDestroyOnLoad(runner);
            }
        }

        /// <summary>Kills the tweens of one target (the DOKill shortcut).</summary>
        internal static void Kill(object target, bool complete)
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (t.target == target)
                {
                    t.Kill(complete);
                }
            }
        }

        internal static void Remove(Tween t)
        {
            tweens.Remove(t);
        }

        /// <summary>Advances every live tween; callbacks may add or kill tweens meanwhile.</summary>
        internal static void Update(float deltaTime)
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (t.active)
                {
                    t.Advance(deltaTime);
                }
            }
        }
    }

    /// <summary>The runner that the tweens live on: its Update is the DOTween update.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            DOTween.Update(Time.deltaTime);
        }
    }

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal Ease ease = Ease.OutQuad;
        internal bool autoKill = true;
        internal TweenCallback onStart, onUpdate, onStepComplete, onComplete;

        internal bool active = true;
        internal bool playing = true;
        internal bool completed;
        float delayElapsed;
        float elapsed;
        int completedLoops;
        bool started;
        Action<float> apply;
        readonly Func<Action<float>> begin;

        /// <summary>begin reads the start value when the tween starts and returns the setter of
        /// eased progress (0 at the start value, 1 at the end value).</summary>
        internal Tween(object target, float duration, Func<Action<float>> begin)
        {
            this.target = target;
            this.duration = duration;
            this.begin = begin;
            DOTween.Add(this);
        }

        bool TargetDestroyed()
        {
            UnityEngine.Object o = target as UnityEngine.Object;
            return target != null && o == null;
        }

        void Start()
        {
            if (started)
            {
                return;
            }
            started = true;
            apply = begin();
            if (onStart != null)
            {
                onStart();
            }
        }

        internal void Advance(float deltaTime)
        {
            if (!playing || completed)
            {
                return;
            }
            if (TargetDestroyed())
            {
                DoKill();
                return;
            }
            if (delayElapsed < delay)
            {
                delayElapsed += deltaTime;
                if (delayElapsed < delay)
                {
                    return;
                }
                deltaTime = delayElapsed - delay;
            }
            Start();
            elapsed += deltaTime;
            while (active && !completed && elapsed >= duration)
            {
                completedLoops++;
                if (onStepComplete != null)
                {
                    onStepComplete();
                }
                if (loops >= 0 && completedLoops >= Math.Max(loops, 1))
                {
                    Finish();
                    return;
                }
                // LoopType.Restart: the next loop begins again from the start value.
                elapsed = duration > 0 ? elapsed - duration : 0;
                if (duration <= 0)
                {
                    break;
                }
            }
            if (active && !completed)
            {
                apply(Eased(duration > 0 ? elapsed / duration : 1f));
                if (onUpdate != null)
                {
                    onUpdate();
                }
            }
        }

        void Finish()
        {
            apply(1f);
            if (onUpdate != null)
            {
                onUpdate();
            }
            completed = true;
            if (onComplete != null)
            {
                onComplete();
            }
            if (autoKill)
            {
                DoKill();
            }
        }

        float Eased(float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InSine:
                    return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutBounce:
                    if (t < 1 / 2.75f) return 7.5625f * t * t;
                    if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f;
                    return 7.5625f * t * t + 0.984375f;
                default:
                    return t * (2f - t);
            }
        }

        internal void DoComplete()
        {
            if (!active || completed)
            {
                return;
            }
            Start();
            Finish();
        }

        internal void DoKill()
        {
            active = false;
            playing = false;
            DOTween.Remove(this);
        }

        internal void DoRestart(bool includeDelay)
        {
            if (!active)
            {
                return;
            }
            if (started)
            {
                apply(0f);
            }
            elapsed = 0;
            completedLoops = 0;
            delayElapsed = includeDelay ? 0 : delay;
            completed = false;
            playing = true;
            DOTween.Add(this);
        }
    }

    public class Tweener : Tween
    {
        internal Tweener(object target, float duration, Func<Action<float>> begin) : base(target, duration, begin)
        {
        }
    }
}
