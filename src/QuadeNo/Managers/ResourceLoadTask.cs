/*
 * A task that resolves an asset path to a loaded object by trying, in order, the object pool,
 * ResourceManager's cache, and an asynchronous asset-bundle load. Update does the lookup once;
 * after m_isLoading is set it returns at once, and IsDone reports completion. A bundle load
 * registers its AssetBundleRequest in ResourceManager.g_LoadingRequest under the path. Other tasks
 * for the same path then wait on that request and, once it is done, move the asset into the cache.
 */
using UnityEngine;
using System.Collections.Generic;

namespace QuadeNo.Managers
{
    class ResourceLoadTask : TaskQueueManager.ITask
    {
        public string m_Path;
        private bool m_isLoading;
        private bool m_isFinish;
        public UnityEngine.Events.UnityAction<UnityEngine.Object> m_OnComplete;
        public bool m_Cache;
        public UnityEngine.Object m_Asset;
        public GameObject m_PoolGameObject;
        public AssetBundleRequest m_AssetBundleRequest;
        public System.Type m_Type;
        public ResourceLoadTask() : base()
        {
        }
        /// <summary>
        /// Both the two- and three-argument forms end in the four-argument form with cache true:
        /// SetData(p, cb) calls the type overload with UnityEngine.Object, which passes true.
        /// </summary>
        public ResourceLoadTask SetData(string path, UnityEngine.Events.UnityAction<UnityEngine.Object> callback)
        {
            SetData(path, callback, typeof(UnityEngine.Object));
            return this;
        }
        public ResourceLoadTask SetData(string path, UnityEngine.Events.UnityAction<UnityEngine.Object> callback, System.Type type)
        {
            SetData(path, callback, type, true);
            return this;
        }
        public ResourceLoadTask SetData(string path, UnityEngine.Events.UnityAction<UnityEngine.Object> callback, System.Type type, bool cache = false)
        {
            m_Path = path;
            m_Type = type;
            m_Cache = cache;
            m_OnComplete = callback;
            return this;
        }
        /// <summary>
        /// Resets the load state and the callback so the task can be reused.
        /// </summary>
        public void Clear()
        {
            m_Cache = false;
            m_Asset = null;
            m_Path = string.Empty;
            m_isLoading = false;
            m_isFinish = false;
            m_OnComplete = null;
            m_PoolGameObject = null;
            m_AssetBundleRequest = null;
        }
        public override void Update()
        {
            if (m_isLoading)
            {
                return;
            }
            //检查资源是否已经异步加载完成,如果未完成就return :
            if (ResourceManager.Instance.g_LoadingRequest.ContainsKey(m_Path))
            {
                //If we containt the key ,check is AssetBundleRequest finish.
                AssetBundleRequest loadingRequest = ResourceManager.Instance.g_LoadingRequest[m_Path];
                if (!loadingRequest.isDone)
                {//If not finish loading ,return;
                    return;
                }
                else
                {
                    //If finish ,add object to cache list and remove from loading list.
                    ResourceManager.Instance.AddCacheObject(m_Path, loadingRequest.asset);
                    ResourceManager.Instance.g_LoadingRequest.Remove(m_Path);
                }
            }
            // Setting the flag here makes later Update calls return early, so the sources below
            // are tried only once.
            m_isLoading = true;
            // A pooled instance takes priority over the cache and bundles; if Pop returns null,
            // the lookup moves on to the cache.
            if (PoolManager.Instance.GetObjectsCountByKey(m_Path) > 0)
            {
                m_PoolGameObject = PoolManager.Instance.Pop(m_Path);
                if (m_PoolGameObject != null)
                {
                    m_isFinish = true;
                    return;
                }
            }
            UnityEngine.Object obj = ResourceManager.Instance.GetCacheObject(m_Path) as UnityEngine.Object;
            if (obj != null)
            {
                m_Asset = obj;
                m_isFinish = true;
                return;
            }
            // An empty bundle name means no known bundle holds the path, so the task finishes with
            // neither m_Asset nor m_PoolGameObject set.
            string name = AssetsBundleManager.Instance.GetAssetBundleNameAtPath(m_Path);
            if (name == string.Empty)
            {
                UnityEngine.Debug.Log(m_Path + "   GetAssetBundleNameAtPath 不存在");
                m_isFinish = true;
                return;
            }
            AssetsBundleManager.Instance.LoadAssetBundleAsync(name, OnAssetBundleComplete);
        }
        /// <summary>
        /// Loads the asset named by the file part of m_Path (a/b/hero.prefab gives hero.prefab),
        /// using m_Type or Object as the type. A null bundle or a scene bundle ends the task with
        /// no asset.
        /// </summary>
        private void OnAssetBundleComplete(UnityEngine.AssetBundle ab)
        {
            string file = System.IO.Path.GetFileName(m_Path);
            if (ab != null && !ab.isStreamedSceneAssetBundle)
            {
                m_AssetBundleRequest = ab.LoadAssetAsync(file, m_Type != null ? m_Type : typeof(UnityEngine.Object));
                // Registering the request lets other tasks for the same path wait for it in Update
                // instead of loading it again; an existing entry is kept as it is.
                if (!ResourceManager.Instance.g_LoadingRequest.ContainsKey(m_Path))
                {
                    ResourceManager.Instance.g_LoadingRequest.Add(m_Path, m_AssetBundleRequest);
                }
                else
                {
                    Debug.Log("ResourceManager.g_LoadingRequest : exist " + m_Path);
                }
            }
            else
            {
                m_isFinish = true;
            }
        }

        /// <summary>
        /// Done when the lookup finished synchronously or failed, or when the bundle request
        /// reports isDone.
        /// </summary>
        public override bool IsDone()
        {
            if (m_isFinish)
            {
                return true;
            }
            return (m_AssetBundleRequest != null && m_AssetBundleRequest.isDone);
        }

        public override string ToString()
        {
            return m_Path;
        }
    }
}
