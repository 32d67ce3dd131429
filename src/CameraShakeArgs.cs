/*
 * Serializable settings for one camera shake: direction, target value, duration, delay and a curve
 * shaping its progress.
 */
using QuadeNo;
using UnityEngine;
using DG.Tweening;

[System.Serializable]
public class CameraShakeArgs
{
    public eForWard forward;
    public float to;
    public float duration;
    public float delay;
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
}
