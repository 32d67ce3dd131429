/*
 * Moves ControlTarget's local position between its start and endValue with a single paused,
 * non-auto-killed DOTween tweener built in Awake. Each OnClickPosition call alternates direction:
 * forward on odd calls, backward on even ones. With IsSelfTrigger set, the method is hooked to a
 * Button on this same object, and a missing Button is only logged.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PositionTween : MonoBehaviour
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
            // endValue is a local position, so the default Vector3.zero moves the target onto its
            // parent's origin.
            _tweener = ControlTarget.DOLocalMove(endValue, Duration);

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
                _uIButton.onClick.AddListener(OnClickPosition);
            }
            else
            {
                Debug.LogError(transform.name + "缺少Button组件");
                return;
            }
        }
    }

    public void OnClickPosition()
    {
        if (_isTrue)
        {
            // _isTrue records that the last call played forward, so this call returns the target
            // to its starting position.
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
