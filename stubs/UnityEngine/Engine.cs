// Stand-in for the Unity engine's player loop. Not a Unity API: the host (and the tests) call
// Engine.Frame() once per frame; it advances Time, runs new Starts, Update, coroutines, Invoke, LateUpdate,
// the cameras' OnPreRender/OnPostRender, the registered per-frame updaters (tween libraries), end-of-frame
// coroutines and deferred destroys.
// Lifecycle methods are found by reflection on the concrete class, public or private, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Engine
    {
        static readonly List<GameObject> s_Scene = new List<GameObject>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string, Type), MethodInfo> s_Methods = new Dictionary<(Type, string, Type), MethodInfo>();
        static readonly Dictionary<Coroutine, float> s_WaitUntil = new Dictionary<Coroutine, float>();

        /// <summary>Per-frame work of the stand-in libraries (tweens, web requests, audio), run after LateUpdate.</summary>
        public static event Action Updaters;

        /// <summary>Set by Application.Quit().</summary>
        public static bool QuitRequested { get; internal set; }

        class InvokeEntry
        {
            public MonoBehaviour owner; public string method; public float at; public float repeat;
        }

        // ---- scene registry ----
        internal static void Register(GameObject go)
        {
            go.m_IsAsset = false;
            if (!s_Scene.Contains(go)) s_Scene.Add(go);
            for (int i = 0; i < go.transform.childCount; i++) Register(go.transform.GetChild(i).gameObject);
        }
        internal static void Unregister(GameObject go) { s_Scene.Remove(go); }
        internal static List<GameObject> SceneObjects() { return new List<GameObject>(s_Scene); }

        /// <summary>Unloads the scene: destroys every object not kept by DontDestroyOnLoad, as loading a scene does.</summary>
        public static void ClearScene()
        {
            foreach (var go in SceneObjects())
                if (!go.m_Destroyed && go.transform.parent == null && !go.m_DontDestroy) go.DestroyNow();
        }

        // ---- lifecycle ----
        internal static MethodInfo FindMethod(Type type, string name, object arg)
        {
            var key = (type, name, arg == null ? null : arg.GetType());
            MethodInfo found;
            lock (s_Methods)
            {
                if (s_Methods.TryGetValue(key, out found)) return found;
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    var ps = m.GetParameters();
                    if (ps.Length == 0 || (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))))
                    {
                        if (found == null || (ps.Length == 1 && arg != null)) found = m;
                    }
                }
                if (found != null) break;
            }
            lock (s_Methods) s_Methods[key] = found;
            return found;
        }

        internal static bool CallLifecycle(object target, string name, object arg = null)
        {
            var m = FindMethod(target.GetType(), name, arg);
            if (m == null) return false;
            try
            {
                var r = m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator && target is MonoBehaviour) StartCoroutine((MonoBehaviour)target, (IEnumerator)r, name);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return true;
        }
        internal static bool CallMessage(Component c, string name, object arg) { return CallLifecycle(c, name, arg); }

        /// <summary>Sends a message (e.g. OnApplicationPause, OnTriggerEnter) to every active behaviour of the scene or of one object.</summary>
        public static void Broadcast(string name, object arg = null, GameObject only = null)
        {
            foreach (var go in only != null ? new List<GameObject> { only } : SceneObjects())
                if (go.activeInHierarchy)
                    foreach (var c in go.m_Components.ToArray())
                        if (c is MonoBehaviour && ((Behaviour)c).enabled && !c.m_Destroyed) CallLifecycle(c, name, arg);
        }

        internal static void Awaken(Component c)
        {
            if (!c.m_Awoken)
            {
                c.m_Awoken = true;
                if (c is MonoBehaviour) CallLifecycle(c, "Awake");
            }
            if (c is Behaviour && ((Behaviour)c).m_Enabled && !c.m_EnabledCalled && !c.m_Destroyed && c.gameObject.activeInHierarchy)
            {
                c.m_EnabledCalled = true;
                if (c is MonoBehaviour) CallLifecycle(c, "OnEnable");
            }
        }

        internal static void HierarchyActiveChanged(GameObject go, bool active)
        {
            if (go.m_IsAsset) return;
            if (active)
            {
                foreach (var c in go.m_Components.ToArray()) if (!c.m_Destroyed && go.activeInHierarchy) Awaken(c);
            }
            else
            {
                foreach (var c in go.m_Components.ToArray()) Disable(c);
                foreach (var co in s_Coroutines.ToArray())
                    if (co.m_Owner != null && co.m_Owner.m_GameObject == go) Stop(co);
            }
            for (int i = 0; i < go.transform.childCount; i++)
            {
                var child = go.transform.GetChild(i).gameObject;
                if (child.m_ActiveSelf) HierarchyActiveChanged(child, active);
            }
        }

        static void Disable(Component c)
        {
            if (!c.m_EnabledCalled) return;
            c.m_EnabledCalled = false;
            if (c is MonoBehaviour) CallLifecycle(c, "OnDisable");
        }

        internal static void EnabledChanged(Behaviour b, bool enabled)
        {
            if (enabled) Awaken(b); else Disable(b);
        }

        internal static void DestroyComponent(Component c, bool wasActive)
        {
            if (c.m_Destroyed) return;
            if (wasActive) Disable(c);
            if (c.m_Awoken && c is MonoBehaviour) CallLifecycle(c, "OnDestroy");
            c.m_Destroyed = true;
            if (c.m_GameObject != null && !(c is Transform)) c.m_GameObject.m_Components.Remove(c);
            if (c is MonoBehaviour)
            {
                StopAllCoroutines((MonoBehaviour)c);
                CancelInvoke((MonoBehaviour)c, null);
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            var co = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName, m_Started = Time.frameCount };
            if (owner != null && !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                co.m_Done = true;
                return co;
            }
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Stop(Coroutine co)
        {
            co.m_Done = true;
            s_Coroutines.Remove(co);
            s_WaitUntil.Remove(co);
        }
        internal static void StopCoroutine(MonoBehaviour owner, object routineOrName)
        {
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Owner != owner) continue;
                if (ReferenceEquals(co, routineOrName) || ReferenceEquals(co.m_Routine, routineOrName) || (routineOrName is string && co.m_MethodName == (string)routineOrName))
                    Stop(co);
            }
        }
        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (var co in s_Coroutines.ToArray()) if (co.m_Owner == owner) Stop(co);
        }

        /// <summary>Advances a coroutine to its next yield.</summary>
        static void Step(Coroutine co)
        {
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || co.m_Done) { Stop(co); return; }
            object y = co.m_Routine.Current;
            co.m_Current = y;
            co.m_Waiting = null;
            if (y is WaitForSeconds) s_WaitUntil[co] = Time.time + ((WaitForSeconds)y).m_Seconds;
            else if (y is Coroutine) co.m_Waiting = (Coroutine)y;
            else if (y is IEnumerator && !(y is CustomYieldInstruction)) co.m_Waiting = StartCoroutine(co.m_Owner, (IEnumerator)y, null);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            object y = co.m_Current;
            if (y is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (y is WaitForSeconds) { float at; return !s_WaitUntil.TryGetValue(co, out at) || Time.time >= at; }
            if (co.m_Waiting != null) return co.m_Waiting.m_Done;
            if (y is CustomYieldInstruction) return !((CustomYieldInstruction)y).keepWaiting;
            if (y is AsyncOperation) return ((AsyncOperation)y).isDone;
            // Any other yielded value, including null and WaitForFixedUpdate, resumes on the next
            // frame's pass after Update; Unity resumes a WaitForFixedUpdate after the physics step
            // instead.
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner != null && (co.m_Owner.m_Destroyed || !co.m_Owner.gameObject.activeInHierarchy)) { Stop(co); continue; }
                if (!endOfFrame && co.m_Started == Time.frameCount) continue;
                if (Ready(co, endOfFrame)) { s_WaitUntil.Remove(co); Step(co); }
            }
        }

        // ---- Invoke ----
        internal static void Invoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + Math.Max(0f, delay), repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => e.owner == owner && (method == null || e.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_Invokes.Exists(e => e.owner == owner && (method == null || e.method == method));
        }
        static void RunInvokes()
        {
            foreach (var e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e)) continue;
                if (ReferenceEquals(e.owner, null) || e.owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (Time.time < e.at) continue;
                if (e.repeat > 0f) e.at += e.repeat; else s_Invokes.Remove(e);
                if (!CallLifecycle(e.owner, e.method))
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
            }
        }

        // ---- the frame ----
        static IEnumerable<MonoBehaviour> ActiveBehaviours()
        {
            foreach (var go in SceneObjects())
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                foreach (var c in go.m_Components.ToArray())
                {
                    var mb = c as MonoBehaviour;
                    if (mb != null && !mb.m_Destroyed && mb.m_Enabled && mb.m_Awoken && go.activeInHierarchy) yield return mb;
                }
            }
        }

        /// <summary>Runs one frame of deltaTime seconds (unscaled).</summary>
        public static void Frame(float deltaTime = 1f / 30f)
        {
            Time.Advance(deltaTime);
            foreach (var mb in ActiveBehaviours())
            {
                if (mb.m_Started) continue;
                mb.m_Started = true;
                CallLifecycle(mb, "Start");
            }
            // FixedUpdate runs exactly once per frame here, right after the Start pass and with
            // the frame's own delta time; Unity runs it on its fixed timestep, which can be zero
            // or several times in one frame.
            foreach (var mb in ActiveBehaviours()) if (mb.m_Started) CallLifecycle(mb, "FixedUpdate");
            foreach (var mb in ActiveBehaviours()) if (mb.m_Started) CallLifecycle(mb, "Update");
            RunCoroutines(false);
            RunInvokes();
            foreach (var mb in ActiveBehaviours()) if (mb.m_Started) CallLifecycle(mb, "LateUpdate");
            // Each enabled camera renders, in order of depth; the behaviours on its object hear of it.
            var cameras = new List<Camera>();
            foreach (var go in SceneObjects())
                if (!go.m_Destroyed && go.activeInHierarchy)
                    foreach (var c in go.m_Components.ToArray())
                        if (c is Camera && ((Camera)c).enabled && !c.m_Destroyed) cameras.Add((Camera)c);
            foreach (var cam in cameras.OrderBy(c => c.depth))
            {
                // Nothing is rendered: each enabled camera only sends OnPreRender and then
                // OnPostRender, back to back, to the behaviours on its own object, while Unity
                // draws the scene between the two.
                Broadcast("OnPreRender", null, cam.gameObject);
                Broadcast("OnPostRender", null, cam.gameObject);
            }
            var updaters = Updaters;
            if (updaters != null)
            {
                foreach (Action a in updaters.GetInvocationList())
                {
                    try { a(); } catch (Exception e) { Debug.LogException(e); }
                }
            }
            RunCoroutines(true);
            foreach (var d in s_Destroys.ToArray())
            {
                if (Time.time < d.Value) continue;
                s_Destroys.Remove(d);
                if (d.Key) d.Key.DestroyNow();
            }
        }

        /// <summary>Runs frames until the condition holds or the limit is reached; true when it held.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 1000, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame(deltaTime);
            }
            return condition();
        }
        /// <summary>Runs frames covering the given seconds of game time.</summary>
        public static void RunFor(float seconds, float deltaTime = 1f / 30f)
        {
            float end = Time.unscaledTime + seconds;
            while (Time.unscaledTime < end - 1e-5f) Frame(deltaTime);
        }
    }
}
