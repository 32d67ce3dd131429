// Stand-in for the Unity engine's rendering side: Renderer/MeshRenderer/SkinnedMeshRenderer, Material
// properties (kept as set, per material instance), Shader, Light, RenderSettings, QualitySettings and
// ParticleSystem (playing state with the frame clock). Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Shader
    {
        /// <summary>The properties the shader declares; a material answers HasProperty from them.</summary>
        public readonly List<string> properties = new List<string>();
        public static int globalMaximumLOD { get; set; }
        public int maximumLOD { get; set; }
        public static Shader Find(string name) { return new Shader { name = name }; }
        public static int PropertyToID(string name) { return name.GetHashCode(); }
    }

    public partial class Material
    {
        readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var p in source.m_Props) m_Props[p.Key] = p.Value;
            renderQueue = source.renderQueue;
        }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public bool HasProperty(string name) { return m_Props.ContainsKey(name) || (shader != null && shader.properties.Contains(name)); }
        public void SetColor(string name, Color value) { m_Props[name] = value; }
        public Color GetColor(string name) { object v; return m_Props.TryGetValue(name, out v) && v is Color ? (Color)v : default(Color); }
        public void SetFloat(string name, float value) { m_Props[name] = value; }
        public float GetFloat(string name) { object v; return m_Props.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public void SetVector(string name, Vector4 value) { m_Props[name] = value; }
        public Vector4 GetVector(string name) { object v; return m_Props.TryGetValue(name, out v) && v is Vector4 ? (Vector4)v : default(Vector4); }
        public void SetFloatArray(string name, float[] values) { m_Props[name] = (float[])values.Clone(); }
        public float[] GetFloatArray(string name) { object v; return m_Props.TryGetValue(name, out v) ? v as float[] : null; }
        public void EnableKeyword(string keyword) { m_Props["keyword:" + keyword] = true; }
        public void DisableKeyword(string keyword) { m_Props.Remove("keyword:" + keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Props.ContainsKey("keyword:" + keyword); }
    }

    public partial class Renderer : Component
    {
        Material[] m_Shared = new Material[0];
        bool m_Instanced;
        public bool enabled { get; set; } = true;
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool receiveShadows { get; set; } = true;
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Material sharedMaterial { get { return m_Shared.Length > 0 ? m_Shared[0] : null; } set { m_Shared = new[] { value }; m_Instanced = false; } }
        public Material[] sharedMaterials { get { return (Material[])m_Shared.Clone(); } set { m_Shared = (Material[])value.Clone(); m_Instanced = false; } }
        /// <summary>The renderer's own copy of its first material, made on first use as in the engine.</summary>
        public Material material { get { return materials.Length > 0 ? m_Shared[0] : null; } set { sharedMaterial = value; m_Instanced = true; } }
        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    for (int i = 0; i < m_Shared.Length; i++) if (m_Shared[i] != null) m_Shared[i] = new Material(m_Shared[i]);
                    m_Instanced = true;
                }
                return (Material[])m_Shared.Clone();
            }
            set { sharedMaterials = value; m_Instanced = true; }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform rootBone { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public bool updateWhenOffscreen { get; set; }
    }

    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public int cullingMask { get; set; } = -1;
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; }
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; }
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
    }

    public enum ShadowQuality { Disable = 0, HardOnly = 1, All = 2 }

    public static class QualitySettings
    {
        public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int s_Level = 3;
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = Mathf.Clamp(index, 0, names.Length - 1); }
        public static int pixelLightCount { get; set; } = 4;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static float shadowDistance { get; set; } = 40f;
        public static int antiAliasing { get; set; }
        public static int vSyncCount { get; set; } = 1;
        public static int masterTextureLimit { get; set; }
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static bool softParticles { get; set; }
        public static int particleRaycastBudget { get; set; } = 256;
        public static int maxQueuedFrames { get; set; } = -1;
    }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }

    /// <summary>Plays for its duration with the frame clock (looping ones until stopped); children play with it.</summary>
    public class ParticleSystem : Component
    {
        bool m_Playing, m_Paused;
        float m_Start;
        public struct MainModule
        {
            internal ParticleSystem m_Owner;
            public float duration { get { return m_Owner.m_Duration; } set { m_Owner.m_Duration = value; } }
            public bool loop { get { return m_Owner.m_Loop; } set { m_Owner.m_Loop = value; } }
            public float simulationSpeed { get { return m_Owner.m_Speed; } set { m_Owner.m_Speed = value; } }
            public bool playOnAwake { get { return m_Owner.m_PlayOnAwake; } set { m_Owner.m_PlayOnAwake = value; } }
        }
        internal float m_Duration = 5f, m_Speed = 1f;
        internal bool m_Loop = true, m_PlayOnAwake = true;
        public MainModule main { get { return new MainModule { m_Owner = this }; } }
        public float duration { get { return m_Duration; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public float time { get { return m_Playing ? (Time.time - m_Start) * m_Speed : 0f; } }
        public bool isPlaying { get { return m_Playing && !m_Paused && (m_Loop || time < m_Duration); } }
        public bool isStopped { get { return !isPlaying && !m_Paused; } }
        public bool isPaused { get { return m_Paused; } }
        public bool IsAlive(bool withChildren = true) { return isPlaying; }
        IEnumerable<ParticleSystem> Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play(bool withChildren = true) { foreach (var p in Systems(withChildren)) { if (!p.m_Paused) p.m_Start = Time.time; p.m_Playing = true; p.m_Paused = false; } }
        public void Pause(bool withChildren = true) { foreach (var p in Systems(withChildren)) p.m_Paused = p.m_Playing; }
        public void Stop(bool withChildren = true) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { foreach (var p in Systems(withChildren)) { p.m_Playing = false; p.m_Paused = false; } }
        public void Clear(bool withChildren = true) { }
        public void Simulate(float t, bool withChildren = true, bool restart = true) { Play(withChildren); }
    }
}
