/*
 * Toggles an Image's color between its starting value and endValue with one reusable DOTween
 * tweener, built in Awake and held paused until the first click. Each OnClickAlpha call flips the
 * direction, and _isTrue remembers which way the last call went.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class AlphaTween : MonoBehaviour
{
    public bool IsSelfTrigger;


    public UnityEngine.UI.Image ControlTarget;

    public Color endValue = Color.white;

    public float Duration = .2f;

    private UnityEngine.UI.Button _uIButton;

    private Tweener _tweener;

    private bool _isTrue;
    private void Awake()
    {
        if (ControlTarget)
        {
            _tweener = ControlTarget.DOColor(endValue, Duration);

            // Without this the tweener would be killed after its first completion, leaving later
            // PlayForward or PlayBackwards calls with nothing to drive.
            _tweener.SetAutoKill(false);

            _tweener.Pause();

        }
        else
        {
            Debug.LogError(transform.name + "ControlTarget is null");
            return;
        }

        // Only when IsSelfTrigger is set does the component wire itself to a Button on the same
        // object; otherwise OnClickAlpha must be called from elsewhere.
        if (IsSelfTrigger)
        {
            _uIButton = transform.GetComponent<UnityEngine.UI.Button>();

            if (_uIButton)
            {
                _uIButton.onClick.AddListener(OnClickAlpha);
            }
            else
            {
                Debug.LogError(transform.name + "缺少Button组件");
                return;
            }
        }
    }

    public void OnClickAlpha()
    {
        // _isTrue starts false, so the first call plays toward endValue, the second back to the
        // start color, and so on.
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
