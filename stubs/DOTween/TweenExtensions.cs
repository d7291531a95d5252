/*
 * Stand-in for DOTween's tween settings and control methods (SetEase, SetDelay, SetLoops,
 * SetAutoKill, OnStart/OnUpdate/OnStepComplete/OnComplete, Pause, Restart, Complete, Kill,
 * IsPlaying), written from the game's calls; not the vendor's code. As in DOTween, a null or
 * killed tween is ignored.
 */
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null) t.ease = ease;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t != null) t.delay = delay;
            return t;
        }

        /// <summary>-1 loops for ever; each loop restarts from the start value.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (t != null) t.loops = loops;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            if (t != null) t.autoKill = autoKillOnCompletion;
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onStart = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onUpdate = action;
            return t;
        }

        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onStepComplete = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active) t.playing = false;
            return t;
        }

        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.playing && !t.completed;
        }

        /// <summary>Jumps to the end value and calls OnComplete.</summary>
        public static void Complete(this Tween t)
        {
            if (t != null) t.DoComplete();
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null) return;
            if (complete) t.DoComplete();
            t.DoKill();
        }

        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t != null) t.DoRestart(includeDelay);
        }
    }
}
