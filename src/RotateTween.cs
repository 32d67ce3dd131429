/*
 * Rotates ControlTarget toward the endValue Euler angles and back with one reusable paused DOTween
 * tweener made in Awake. OnClickRotate alternates between forward and backward playback, tracked
 * by _isTrue. Setting IsSelfTrigger hooks that method to a Button on this object; a missing
 * ControlTarget or Button is logged and Awake stops there.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RotateTween : MonoBehaviour
{
    public bool IsSelfTrigger;
    public RectTransform ControlTarget;
    private Button _uIButton;
    public Vector3 endValue = Vector3.zero;
    public float Duration = .2f;

    private Tweener _tweener;

    private bool _isTrue;
    private void Awake()
    {
        if (ControlTarget)
        {
            
            // DORotate targets the world rotation by default, so endValue is not relative to the
            // parent.
            _tweener = ControlTarget.DORotate(endValue, Duration);

            _tweener.SetAutoKill(false);

            _tweener.Pause();

        }
        else
        {
            Debug.LogError(transform.name + "ControlTarget is null");
            return;
        }
        if (IsSelfTrigger)
        {
            _uIButton = transform.GetComponent<Button>();

            if (_uIButton)
            {
                _uIButton.onClick.AddListener(OnClickRotate);
            }
            else
            {
                Debug.LogError(transform.name + "缺少Button组件");
                return;
            }
        }
    }
    public void OnClickRotate()
    {
        if (_isTrue)
        {
            _tweener.PlayBackwards();
            _isTrue = false;
        }
        else
        {
            _tweener.PlayForward();
            _isTrue = true;
        }

    }

}
