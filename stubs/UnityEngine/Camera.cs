// Stand-in for the Unity engine's Camera and StaticBatchingUtility (nothing is drawn).
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        float m_Aspect = -1f;
        /// <summary>
        /// Without a set aspect this stub uses the whole screen and ignores rect, unlike Unity,
        /// which uses the camera's pixel rectangle.
        /// </summary>
        public float aspect { get { return m_Aspect > 0 ? m_Aspect : (float)Screen.width / Screen.height; } set { m_Aspect = value; } }
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public static Camera main
        {
            get
            {
                foreach (var go in Engine.SceneObjects())
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                    {
                        var c = go.GetComponent<Camera>();
                        if (c != null && c.enabled) return c;
                    }
                return null;
            }
        }
    }

    public static class StaticBatchingUtility
    {
        /// <summary>Marks the root and its children static (no meshes are merged here).</summary>
        public static void Combine(GameObject staticBatchRoot)
        {
            foreach (var t in staticBatchRoot.GetComponentsInChildren<Transform>(true)) t.gameObject.isStatic = true;
        }
    }
}
