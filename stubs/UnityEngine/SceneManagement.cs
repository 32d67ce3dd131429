// Stand-in for the Unity engine's UnityEngine.SceneManagement. Engine scenes are not written: loading a
// scene by name opens it empty (Single mode first unloads the current scene's objects, as Engine.ClearScene
// does), makes it active and raises sceneLoaded on a later frame for the async form.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Keeps the loaded scenes in one list that starts with "Main" loaded and active. Loading and
    /// unloading edit that list and raise the scene events.
    /// </summary>
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string m_Name;
        internal int m_Handle;
        public string name { get { return m_Name ?? ""; } }
        public string path { get { return "Assets/Scenes/" + name + ".unity"; } }
        /// <summary>
        /// This stub always gives -1, while Unity gives the scene's index in the build settings and
        /// -1 only for scenes not listed there.
        /// </summary>
        public int buildIndex { get { return -1; } }
        public bool isLoaded { get { int h = m_Handle; return SceneManager.s_Loaded.Exists(s => s.m_Handle == h); } }
        public bool IsValid() { return m_Handle != 0; }
        public int rootCount { get { return GetRootGameObjects().Length; } }
        /// <summary>The root objects (all loaded scenes share one object list here).</summary>
        public GameObject[] GetRootGameObjects()
        {
            var list = new List<GameObject>();
            foreach (var go in Engine.SceneObjects()) if (go.transform.parent == null) list.Add(go);
            return list.ToArray();
        }
        public override int GetHashCode() { return m_Handle; }
        public override bool Equals(object other) { return other is Scene && ((Scene)other).m_Handle == m_Handle; }
        public static bool operator ==(Scene a, Scene b) { return a.m_Handle == b.m_Handle; }
        public static bool operator !=(Scene a, Scene b) { return a.m_Handle != b.m_Handle; }
    }

    public static class SceneManager
    {
        internal static readonly List<Scene> s_Loaded = new List<Scene> { new Scene { m_Name = "Main", m_Handle = 1 } };
        static Scene s_Active = s_Loaded[0];
        static int s_NextHandle = 2;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static int sceneCount { get { return s_Loaded.Count; } }
        public static Scene GetActiveScene() { return s_Active; }
        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.isLoaded) return false;
            var old = s_Active;
            s_Active = scene;
            if (activeSceneChanged != null) activeSceneChanged(old, scene);
            return true;
        }
        public static Scene GetSceneAt(int index) { return s_Loaded[index]; }
        public static Scene GetSceneByName(string name) { return s_Loaded.Find(s => s.name == name); }

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { Open(sceneName, mode); }
        /// <summary>
        /// This stub opens an empty scene named "Scene" plus the index, whereas Unity loads the
        /// scene at that build index.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) { Open("Scene" + sceneBuildIndex, mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation();
            System.Action once = null;
            once = () => { Engine.Updaters -= once; Open(sceneName, mode); op.isDone = true; op.RaiseCompleted(); };
            Engine.Updaters += once;
            return op;
        }
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            var scene = GetSceneByName(sceneName);
            if (scene.IsValid()) Close(scene);
            op.isDone = true;
            return op;
        }

        static void Open(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                Engine.ClearScene();
                foreach (var s in s_Loaded.ToArray()) Close(s);
            }
            var scene = new Scene { m_Name = sceneName, m_Handle = s_NextHandle++ };
            s_Loaded.Add(scene);
            if (mode == LoadSceneMode.Single) SetActiveScene(scene);
            if (sceneLoaded != null) sceneLoaded(scene, mode);
        }

        static void Close(Scene scene)
        {
            s_Loaded.RemoveAll(s => s.m_Handle == scene.m_Handle);
            if (sceneUnloaded != null) sceneUnloaded(scene);
        }
    }
}
