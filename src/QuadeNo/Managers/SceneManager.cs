using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace QuadeNo.Managers
{
    /// <summary>
    /// Loads the game's scenes (the first replaces the current scene, the others are added), reports
    /// progress and completion, and holds the scene's main camera and the node entities are put under.
    /// </summary>
    public class SceneManager : Manager<SceneManager>
    {
        public UnityAction<float> OnProgress;
        public UnityAction OnComplete;

        private Transform m_entityNode;
        private bool m_loading;

        public bool Loading { get { return m_loading; } }

        /// <summary>
        /// The scene's main camera, as the scene's script sets it (SceneUtil.SetMainCamera).
        /// </summary>
        public Camera MainCamera { get; set; }

        /// <summary>
        /// The scene's node for entities, made when first asked for.
        /// </summary>
        public Transform EntityNodeTransform
        {
            get
            {
                if (m_entityNode == null)
                {
                    m_entityNode = new GameObject("EntityNode").transform;
                }
                return m_entityNode;
            }
        }

        /// <summary>
        /// The engine's active scene (the game's SceneManager stands over the engine's in QuadeNo.Managers).
        /// </summary>
        public static UnityEngine.SceneManagement.Scene GetActiveScene()
        {
            return UnityEngine.SceneManagement.SceneManager.GetActiveScene();
        }

        public void LoadScene(List<string> scenes)
        {
            if (m_loading || scenes.Count == 0)
            {
                return;
            }
            StartCoroutine(LoadScenes(new List<string>(scenes)));
        }

        private IEnumerator LoadScenes(List<string> scenes)
        {
            m_loading = true;
            for (int i = 0; i < scenes.Count; i++)
            {
                AsyncOperation op = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(scenes[i],
                    i == 0 ? UnityEngine.SceneManagement.LoadSceneMode.Single : UnityEngine.SceneManagement.LoadSceneMode.Additive);
                yield return op;
                if (OnProgress != null)
                {
                    OnProgress((i + 1f) / scenes.Count);
                }
            }
            m_loading = false;
            if (OnComplete != null)
            {
                OnComplete();
            }
        }

        /// <summary>
        /// Puts into result each scene's bundle file (res/scene/name.png) that is still waiting in the
        /// update's background download list.
        /// </summary>
        public void getNeedDownLoadFiles(List<string> scenes, Dictionary<string, FileVersion> result)
        {
            List<FileVersion> waiting = Manager<UpdateManager>.Instance.NeedDownLoadFiles;
            foreach (string scene in scenes)
            {
                string file = "res/scene/" + scene + ".png";
                foreach (FileVersion fv in waiting)
                {
                    if (fv.name == file && !result.ContainsKey(fv.name))
                    {
                        result.Add(fv.name, fv);
                    }
                }
            }
        }

        public void UnLoadSceneAssets(string name)
        {
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(name);
        }
    }
}
