using UnityEngine;

/// <summary>
/// The debug panel's frame-rate readout: Show() puts one persistent view in the scene, which counts the frames
/// of each real-time second.
/// </summary>
public class LFPSView : MonoBehaviour
{
    static LFPSView s_View;

    public float fps;
    int m_Frames;
    float m_Since;

    public static void Show()
    {
        if (s_View == null)
        {
            GameObject go = new GameObject("LFPSView");
            DontDestroyOnLoad(go);
            s_View = go.AddComponent<LFPSView>();
        }
    }

    void Start()
    {
        m_Since = Time.realtimeSinceStartup;
    }

    void Update()
    {
        m_Frames++;
        float now = Time.realtimeSinceStartup;
        if (now - m_Since >= 1f)
        {
            fps = m_Frames / (now - m_Since);
            m_Frames = 0;
            m_Since = now;
        }
    }
}
