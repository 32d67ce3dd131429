// Stand-in for DOTween Pro's DOTweenAnimation component: a tween of its own object set up in the inspector (here
// in the prefab's fields), built in Awake, paused unless autoPlay, driven through its public DO* methods.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum DOTweenAnimationType { None, Move, LocalMove, Rotate, LocalRotate, Scale, Color }

    public class DOTweenAnimation : MonoBehaviour
    {
        public DOTweenAnimationType animationType;
        public float duration = 1f;
        public Ease easeType = Ease.OutQuad;
        public int loops = 1;
        public LoopType loopType;
        public bool autoPlay = true;
        public bool autoKill = true;
        public Vector3 endValueV3;
        public Color endValueColor = Color.white;
        public Tween tween;

        void Awake()
        {
            switch (animationType)
            {
                case DOTweenAnimationType.Move: tween = transform.DOMove(endValueV3, duration); break;
                case DOTweenAnimationType.LocalMove: tween = transform.DOLocalMove(endValueV3, duration); break;
                case DOTweenAnimationType.Rotate: tween = transform.DORotate(endValueV3, duration); break;
                case DOTweenAnimationType.LocalRotate: tween = transform.DOLocalRotate(endValueV3, duration); break;
                case DOTweenAnimationType.Scale: tween = transform.DOScale(endValueV3, duration); break;
                case DOTweenAnimationType.Color: tween = GetComponent<Graphic>().DOColor(endValueColor, duration); break;
                default: return;
            }
            tween.SetAutoKill(autoKill).SetLoops(loops, loopType).SetEase(easeType);
            if (!autoPlay) tween.Pause();
        }

        public void DOPlay() { tween.Play(); }
        /// <summary>fromHere re-reads the start of relative tweens; these are never relative.</summary>
        public void DORestart(bool fromHere = false) { tween.Restart(); }
        public void DOPlayBackwards() { tween.PlayBackwards(); }
        public void DOPlayForward() { tween.PlayForward(); }
        public void DOPause() { tween.Pause(); }
        public void DOTogglePause() { tween.TogglePause(); }
        public void DORewind() { tween.Rewind(); }
    }
}
