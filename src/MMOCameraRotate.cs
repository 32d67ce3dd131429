using UnityEngine;

/// <summary>
/// Turns a one-finger drag into MMOCamera rotation: the drag's share of the screen, shaped by the curves
/// and scaled by the speeds (degrees for a drag across the whole screen), is handed to SimpleControll.
/// </summary>
[RequireComponent(typeof(MMOCamera))]
public class MMOCameraRotate : MonoBehaviour
{
    public AnimationCurve m_XCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    public AnimationCurve m_YCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    public float m_XSpeed = 180f;
    public float m_YSpeed = 90f;

    private MMOCamera m_camera;

    private void Awake()
    {
        m_camera = GetComponent<MMOCamera>();
    }

    private void Update()
    {
        if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved)
        {
            Rotate(Input.GetTouch(0).deltaPosition);
        }
    }

    /// <summary>
    /// A drag of delta pixels: x turns the camera round, y tilts it.
    /// </summary>
    private void Rotate(Vector2 delta)
    {
        float x = Mathf.Sign(delta.x) * m_XCurve.Evaluate(Mathf.Abs(delta.x) / Screen.width) * m_XSpeed;
        float y = Mathf.Sign(delta.y) * m_YCurve.Evaluate(Mathf.Abs(delta.y) / Screen.height) * m_YSpeed;
        m_camera.SimpleControll(x, y, 0f);
    }
}
