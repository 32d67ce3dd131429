// Stand-in for the Unity engine's animation: Animator (parameters kept as set, the state played, state
// enter messages to the controller's behaviours), AnimatorStateInfo, RuntimeAnimatorController,
// AnimationClip, legacy Animation and StateMachineBehaviour. Only a legacy Animation's clip curves on the
// transform's scale are applied while it plays; nothing else is posed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }

        /// <summary>The clip's curves as the asset holds them:
        /// {"property":"localScale.x", "curve":{"keys":[{"time":0,"value":0}, …]}} (localScale.x/.y/.z).</summary>
        [SerializeField] List<ClipCurve> curves = new List<ClipCurve>();
        class ClipCurve { public string property; public AnimationCurve curve; }

        /// <summary>Puts the object in the pose of the clip at the given time.</summary>
        public void SampleAnimation(GameObject go, float time)
        {
            Vector3 s = go.transform.localScale;
            foreach (var c in curves)
            {
                if (c.property == "localScale.x") s.x = c.curve.Evaluate(time);
                else if (c.property == "localScale.y") s.y = c.curve.Evaluate(time);
                else if (c.property == "localScale.z") s.z = c.curve.Evaluate(time);
            }
            // Only localScale curves are read and applied here, whereas Unity's SampleAnimation
            // poses every property the clip animates.
            if (curves.Count > 0) go.transform.localScale = s;
        }
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; }
        public float time { get; set; }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
        /// <summary>The behaviours on the controller's states (the controller asset's part).</summary>
        public readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
    }

    public struct AnimatorStateInfo
    {
        internal int m_Hash;
        internal float m_Length, m_Time;
        public int shortNameHash { get { return m_Hash; } }
        /// <summary>
        /// Here fullPathHash equals shortNameHash, while in Unity it is the hash of the
        /// layer-qualified path.
        /// </summary>
        public int fullPathHash { get { return m_Hash; } }
        public float length { get { return m_Length; } }
        public float normalizedTime { get { return m_Length > 0f ? m_Time / m_Length : 0f; } }
        public bool loop { get; internal set; }
        public float speed { get; internal set; }
        public bool IsName(string name) { return Animator.StringToHash(name) == m_Hash; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        AnimatorStateInfo m_State;
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public bool isInitialized { get { return runtimeAnimatorController != null; } }

        /// <summary>
        /// Uses the .NET string hash, not Unity's, so ids differ from Unity's for the same name;
        /// null gives 0.
        /// </summary>
        public static int StringToHash(string name) { return name == null ? 0 : name.GetHashCode(); }

        public void SetBool(string name, bool value) { m_Params[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Params[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        /// <summary>
        /// Any name is accepted and stored here, and an unset or other-typed one reads false
        /// silently, where Unity warns about a parameter the controller lacks.
        /// </summary>
        public bool GetBool(int id) { object v; return m_Params.TryGetValue(id, out v) && v is bool && (bool)v; }
        public void SetFloat(string name, float value) { m_Params[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Params[id] = value; }
        public float GetFloat(string name) { object v; return m_Params.TryGetValue(StringToHash(name), out v) && v is float ? (float)v : 0f; }
        public void SetInteger(string name, int value) { m_Params[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Params[id] = value; }
        public int GetInteger(string name) { object v; return m_Params.TryGetValue(StringToHash(name), out v) && v is int ? (int)v : 0; }
        /// <summary>
        /// A trigger is only a stored true that no transition consumes, so it stays set until
        /// ResetTrigger or Rebind.
        /// </summary>
        public void SetTrigger(string name) { m_Params[StringToHash(name)] = true; }
        public void ResetTrigger(string name) { m_Params.Remove(StringToHash(name)); }

        public void Play(string stateName, int layer = -1, float normalizedTime = 0f) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = 0f)
        {
            float length = 1f;
            if (runtimeAnimatorController != null)
                foreach (var clip in runtimeAnimatorController.animationClips)
                    if (StringToHash(clip.name) == stateNameHash) length = clip.length;
            // The state and the OnStateEnter calls change at once here, whereas Unity applies Play
            // on the animator's next update.
            m_State = new AnimatorStateInfo { m_Hash = stateNameHash, m_Length = length, m_Time = normalizedTime * length, speed = speed };
            if (runtimeAnimatorController != null)
                foreach (var b in runtimeAnimatorController.behaviours.ToArray()) b.OnStateEnter(this, m_State, Math.Max(layer, 0));
        }
        /// <summary>
        /// transitionDuration is ignored: there is no blend, and the state switches as with Play.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = 0f) { Play(stateName, layer, normalizedTime); }
        public void CrossFade(int stateNameHash, float transitionDuration, int layer = -1, float normalizedTime = 0f) { Play(stateNameHash, layer, normalizedTime); }
        /// <summary>
        /// layerIndex is ignored, and one state serves all layers.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return m_State; }
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            var list = new List<T>();
            if (runtimeAnimatorController != null)
                foreach (var b in runtimeAnimatorController.behaviours) if (b is T) list.Add((T)b);
            return list.ToArray();
        }
        public void Rebind() { m_Params.Clear(); }
        /// <summary>Advances the state's time by deltaTime.</summary>
        public void Update(float deltaTime) { m_State.m_Time += deltaTime * speed; }
    }

    public class AnimationState
    {
        public string name { get; set; }
        public AnimationClip clip { get; set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
        public WrapMode wrapMode { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
    }

    /// <summary>Legacy animation: clips by name; the played one runs with the frame clock until its length has passed,
    /// its clip sampled on each frame while the component is enabled (the last frame once its length has passed).</summary>
    public class Animation : Behaviour, IEnumerable
    {
        static readonly List<Animation> s_Playing = new List<Animation>();
        static Animation() { Engine.Updaters += SampleAll; }
        readonly List<AnimationState> m_States = new List<AnimationState>();
        AnimationState m_Playing;
        float m_Start;
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }
        public void AddClip(AnimationClip clip, string newName) { m_States.Add(new AnimationState { name = newName, clip = clip }); }
        public int GetClipCount() { return m_States.Count; }
        public bool isPlaying
        {
            get
            {
                if (m_Playing == null) return false;
                var wrap = m_Playing.wrapMode != WrapMode.Default ? m_Playing.wrapMode : wrapMode;
                return wrap == WrapMode.Loop || wrap == WrapMode.PingPong || wrap == WrapMode.ClampForever || Time.time - m_Start < m_Playing.length / Mathf.Max(m_Playing.speed, 1e-6f);
            }
        }
        public bool IsPlaying(string name) { return isPlaying && m_Playing.name == name; }
        public bool Play() { return clip != null ? Play(clip.name) : m_States.Count > 0 && Play(m_States[0].name); }
        public bool Play(string animation)
        {
            var s = this[animation];
            if (s == null && clip != null && clip.name == animation) { AddClip(clip, animation); s = this[animation]; }
            if (s == null) return false;
            m_Playing = s;
            m_Start = Time.time;
            s.enabled = true;
            if (!s_Playing.Contains(this)) s_Playing.Add(this);
            return true;
        }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// fadeLength is ignored: there is no fade, and the clip simply starts.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void Stop() { m_Playing = null; }
        public void Stop(string name) { if (m_Playing != null && m_Playing.name == name) m_Playing = null; }
        public void Rewind() { m_Start = Time.time; }
        /// <summary>
        /// Does nothing here, unlike Unity, which samples at once; this stub poses only in the
        /// per-frame pass.
        /// </summary>
        public void Sample() { }
        public IEnumerator GetEnumerator() { return m_States.GetEnumerator(); }

        static void SampleAll()
        {
            foreach (var a in s_Playing.ToArray())
            {
                if (!a || a.m_Playing == null) { s_Playing.Remove(a); continue; }
                if (!a.isActiveAndEnabled || a.m_Playing.clip == null) continue;
                a.m_Playing.clip.SampleAnimation(a.gameObject, Mathf.Min((Time.time - a.m_Start) * a.m_Playing.speed, a.m_Playing.length));
                if (!a.isPlaying) s_Playing.Remove(a);
            }
        }
    }
}
