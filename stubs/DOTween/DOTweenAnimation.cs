/*
 * Stand-in for DOTween Pro's DOTweenAnimation component (a tween set up in the inspector), written
 * from the game's calls; not the vendor's code. Prefabs are not written, so its settings are plain
 * fields with defaults: by default it only runs its time; LocalMove, Scale, LocalRotate and Fade
 * tween the object to endValueV3 / endValueFloat. It builds its tween on Awake (playing when
 * autoPlay is set) and answers DOPlayForward, DOPause and DORestart.
 */
using UnityEngine;

namespace DG.Tweening
{
    public enum DOTweenAnimationType { None, LocalMove, Scale, LocalRotate, Fade }

    public class DOTweenAnimation : MonoBehaviour
    {
        public DOTweenAnimationType animationType = DOTweenAnimationType.None;
        public float duration = 1f;
        public float delay;
        public Ease easeType = Ease.OutQuad;
        public int loops = 1;
        public bool autoPlay = true;
        public bool autoKill = true;
        public Vector3 endValueV3;
        public float endValueFloat;

        Tween tween;

        void Awake()
        {
            CreateTween();
            if (!autoPlay)
            {
                tween.Pause();
            }
        }

        void CreateTween()
        {
            switch (animationType)
            {
                case DOTweenAnimationType.LocalMove:
                    tween = transform.DOLocalMove(endValueV3, duration);
                    break;
                case DOTweenAnimationType.Scale:
                    tween = transform.DOScale(endValueV3, duration);
                    break;
                case DOTweenAnimationType.LocalRotate:
                    tween = transform.DOLocalRotate(endValueV3, duration);
                    break;
                case DOTweenAnimationType.Fade:
                    tween = GetComponent<CanvasGroup>().DOFade(endValueFloat, duration);
                    break;
                default:
                    tween = DOTween.To(v => { }, 0f, 1f, duration);
                    break;
            }
            tween.SetDelay(delay).SetEase(easeType).SetLoops(loops).SetAutoKill(autoKill);
            tween.target = this;
        }

        public void DOPlayForward()
        {
            if (tween == null || !tween.active)
            {
                CreateTween();
            }
            tween.playing = true;
        }

        public void DOPause()
        {
            tween.Pause();
        }

        public void DORestart(bool fromHere = false)
        {
            if (tween == null || !tween.active)
            {
                CreateTween();
            }
            tween.Restart();
        }
    }
}
