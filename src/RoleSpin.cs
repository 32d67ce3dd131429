/*
 * Spins a target around its local Y axis as the pointer is dragged and plays a particle effect
 * while the user interacts. Pressing starts the effect and begins timing. On release the effect
 * stops animTime seconds after the press, measured by dragTime in Update. OnDrag clamps the
 * rotation to the limitLeft and limitRight range, which SetLimitAngle can change. init must run
 * first, because target and effect start unset.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class RoleSpin : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler
{
    Transform target;
    ParticleSystem effect;
    //拖动效果
    private float dragTime = 0;
    private bool isDrag = false;
    private float speed = 1f;
    private float animTime = 3;

    private float limitLeft = -360;
    private float limitRight = 360;

    public void init(Transform _target, Transform _effect)
    {
        target = _target;
        if (_effect != null)
        {
            effect = _effect.GetComponent<ParticleSystem>();
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (effect != null)
        {
            effect.Play();
            isDrag = true;
            CancelInvoke("Stop");
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (effect != null)
        {
            // If Update already closed the timing window, isDrag is false and the effect stops at
            // once.
            if (!isDrag)
            {
                effect.Stop();
            }
            else
            {
                // Keeps the effect alive for the rest of animTime; for example, a release 1.2 s
                // after pressing schedules Stop in 3 - 1.2 = 1.8 s.
                Invoke("Stop", animTime - dragTime);
                isDrag = false;
                dragTime = 0f;
            }
        }
    }
    public void Stop()
    {
        effect.Stop();
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (target != null)
        {
            // Each pixel of horizontal drag turns the target by -0.5 * speed degrees, so a 10 px
            // drag to the right with speed 1 rotates it by -5 degrees.
            target.localRotation = Quaternion.Euler(0, -0.5f * eventData.delta.x * speed, 0) * target.localRotation;
            Vector3 curAngle = target.localEulerAngles;
            //两侧极限角度
            if (curAngle.y < limitLeft + 360 && curAngle.y > 180)
            {
                target.localEulerAngles = new Vector3(curAngle.x, limitLeft, curAngle.z);
            }
            else if (target.localEulerAngles.y > limitRight && curAngle.y < 180)
            {
                target.localEulerAngles = new Vector3(curAngle.x, limitRight, curAngle.z);
            }
        }
    }

    void Update()
    {
        if (isDrag)
        {
            dragTime += Time.deltaTime;
            if (dragTime >= animTime)
            {
                isDrag = false;
                dragTime = 0;
            }
        }
    }

    public void SetLimitAngle(float left,float right)
    {
        limitLeft = left;
        limitRight = right;
    }
}
