/*
 * Stand-in for DOTween's shortcut tweens (DOMoveY, DOLocalMove, DOScale, DORotate, DOPath,
 * DOShakePosition, DOKill… on Transform; DOFade, DOColor, DOValue, DOText on UI objects), written
 * from the game's calls; not the vendor's code. Each reads its start value when the tween starts.
 * Headless, so DOPath runs straight between its waypoints whatever the path type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * t;
        }

        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t));
        }

        static float Snap(float v, bool snapping)
        {
            return snapping ? (float)Math.Round(v) : v;
        }

        static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v;
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.position;
                return t => target.position = new Vector3(from.x, Snap(Lerp(from.y, endValue, t), snapping), from.z);
            });
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return t => target.localPosition = Snap(Lerp(from, endValue, t), snapping);
            });
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return t => target.localPosition = new Vector3(Snap(Lerp(from.x, endValue, t), snapping), from.y, from.z);
            });
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return t => target.localPosition = new Vector3(from.x, Snap(Lerp(from.y, endValue, t), snapping), from.z);
            });
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localScale;
                return t => target.localScale = Lerp(from, endValue, t);
            });
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        /// <summary>Fast turns each axis the short way; FastBeyond360 turns the whole difference.</summary>
        static Vector3 EndAngles(Vector3 from, Vector3 endValue, RotateMode mode)
        {
            if (mode == RotateMode.FastBeyond360)
            {
                return endValue;
            }
            Func<float, float, float> shortWay = (a, b) =>
            {
                float d = (b - a) % 360f;
                if (d > 180f) d -= 360f;
                if (d < -180f) d += 360f;
                return a + d;
            };
            return new Vector3(shortWay(from.x, endValue.x), shortWay(from.y, endValue.y), shortWay(from.z, endValue.z));
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.eulerAngles;
                Vector3 to = EndAngles(from, endValue, mode);
                return t => target.eulerAngles = t >= 1f ? endValue : Lerp(from, to, t);
            });
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localEulerAngles;
                Vector3 to = EndAngles(from, endValue, mode);
                return t => target.localEulerAngles = t >= 1f ? endValue : Lerp(from, to, t);
            });
        }

        /// <summary>Moves the world position from where it is through each waypoint in turn, each
        /// stretch taking time in proportion to its length.</summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3[] points = new Vector3[path.Length + 1];
                points[0] = target.position;
                Array.Copy(path, 0, points, 1, path.Length);
                float[] lengths = new float[path.Length];
                float total = 0;
                for (int i = 0; i < lengths.Length; i++)
                {
                    Vector3 d = new Vector3(points[i + 1].x - points[i].x, points[i + 1].y - points[i].y, points[i + 1].z - points[i].z);
                    lengths[i] = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
                    total += lengths[i];
                }
                return t =>
                {
                    float along = t * total;
                    for (int i = 0; i < lengths.Length; i++)
                    {
                        if (along <= lengths[i] || i == lengths.Length - 1)
                        {
                            target.position = Lerp(points[i], points[i + 1], lengths[i] > 0 ? Math.Min(along / lengths[i], 1f) : 1f);
                            return;
                        }
                        along -= lengths[i];
                    }
                };
            });
        }

        static readonly System.Random shakeRandom = new System.Random();

        /// <summary>Jolts the local position by up to strength vibrato times a second, easing the
        /// jolts out when fadeOut is set, and ends where it began.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10,
            float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                int lastStep = -1;
                return t =>
                {
                    if (t >= 1f)
                    {
                        target.localPosition = from;
                        return;
                    }
                    int step = (int)(t * duration * vibrato);
                    if (step == lastStep)
                    {
                        return;
                    }
                    lastStep = step;
                    float k = fadeOut ? 1f - t : 1f;
                    // Every axis gets its own uniform random offset in plus or minus its strength,
                    // and the randomness argument is never read. DOTween uses randomness to vary
                    // the direction of each shake.
                    Func<float, float> jolt = s => (float)(shakeRandom.NextDouble() * 2 - 1) * s * k;
                    target.localPosition = Snap(new Vector3(from.x + jolt(strength.x), from.y + jolt(strength.y), from.z + jolt(strength.z)), snapping);
                };
            }).SetEase(Ease.Linear);
        }

        /// <summary>Kills every tween of this target; complete jumps each to its end first.</summary>
        public static void DOKill(this Component target, bool complete = false)
        {
            // This returns nothing, while DOTween's DOKill returns how many tweens it killed.
            DOTween.Kill(target, complete);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                float from = target.alpha;
                return t => target.alpha = from + (endValue - from) * t;
            });
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Color from = target.color;
                return t => target.color = new Color(from.r, from.g, from.b, from.a + (endValue - from.a) * t);
            });
        }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Color from = target.color;
                return t => target.color = new Color(from.r + (endValue.r - from.r) * t, from.g + (endValue.g - from.g) * t,
                    from.b + (endValue.b - from.b) * t, from.a + (endValue.a - from.a) * t);
            });
        }

        public static Tweener DOValue(this Slider target, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(target, duration, () =>
            {
                float from = target.value;
                return t =>
                {
                    float v = from + (endValue - from) * t;
                    target.value = snapping ? (float)Math.Round(v) : v;
                };
            });
        }

        /// <summary>Types endValue in: the text shows its first characters, more as the tween
        /// runs, and all of them at the end.</summary>
        public static Tweener DOText(this Text target, string endValue, float duration, bool richTextEnabled = true,
            ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            return new Tweener(target, duration, () =>
            {
                string text = endValue ?? string.Empty;
                // The richTextEnabled, scrambleMode and scrambleChars arguments are ignored, so
                // rich-text tags are counted and cut like any other characters and may show
                // half-typed. DOTween, with richTextEnabled set, keeps tags out of the typed
                // count. For example, "<b>Hi</b>" at t = 0.5 shows "<b>H" here.
                return t => target.text = text.Substring(0, Math.Min(text.Length, (int)Math.Round(text.Length * t)));
            });
        }
    }
}
