using UnityEngine;

/// <summary>
/// Turns drag input into MMOCamera rotation: a drag delta, shaped by the curves and speeds, is handed
/// to the camera's SimpleControll.
/// </summary>
[RequireComponent(typeof(MMOCamera))]
public class MMOCameraRotate : MonoBehaviour
{
    public AnimationCurve m_XCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    public AnimationCurve m_YCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    public float m_XSpeed = 1f;
    public float m_YSpeed = 1f;

    private MMOCamera m_camera;

    private void Awake()
    {
        m_camera = GetComponent<MMOCamera>();
    }

    /// <summary>
    /// A drag of delta pixels: x turns the camera round, y tilts it.
    /// </summary>
    public void Rotate(Vector2 delta)
    {
        float x = Mathf.Sign(delta.x) * m_XCurve.Evaluate(Mathf.Abs(delta.x) / Screen.width) * m_XSpeed;
        float y = Mathf.Sign(delta.y) * m_YCurve.Evaluate(Mathf.Abs(delta.y) / Screen.height) * m_YSpeed;
        m_camera.SimpleControll(x, y, 0f);
    }
}
