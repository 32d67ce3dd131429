/*
 * Loads assets out of asset bundles, caches them by resource path, and schedules asynchronous
 * loads on four task queues that all share one completion handler. Synchronous calls go through
 * LoadExecute, which checks the path, looks in the cache, resolves the bundle through
 * AssetsBundleManager and loads the asset by file name. Queued calls wrap the path and callback in
 * a pooled ResourceLoadTask; when a queue finishes it, OnTaskFinish picks the result, caches it,
 * instantiates GameObjects and invokes the callback before recycling the task. Awake must run
 * before any queued load because it creates the queues, and the Unload methods drop cache entries
 * alongside the bundles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Anima2D;
using DG.Tweening;
using LuaInterface;
using SkinnedMeshDecals;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

namespace QuadeNo.Managers
{
    public class ResourceManager : Manager<ResourceManager>
    {
        /// <summary>
        /// Entries are removed by the task's path in OnTaskFinish once a queued load completes.
        /// </summary>
        public DictionaryExt<string, AssetBundleRequest> g_LoadingRequest = new DictionaryExt<string, AssetBundleRequest>();

        /// <summary>
        /// Used by LoadAsyncQueue and by LoadAsyncAvatar without the UI flag; PrintQueue lists it
        /// and RemoveLoadAsync cancels from it.
        /// </summary>
        public TaskQueueManager.TaskQueue m_WaitFrameQueue;
        /// <summary>
        /// Used by LoadFtAsyncQueue and LoadFormPoolGobjAsync; its string ids are cancelled only
        /// through RemoveFtELoadAsync.
        /// </summary>
        public TaskQueueManager.TaskQueue m_SyncFrameQueue;
        /// <summary>
        /// Shared by LoadUIAsyncQueue, the callback form of GetSpriteByName and LoadAsyncAvatar
        /// with useUiQueue set.
        /// </summary>
        public TaskQueueManager.TaskQueue m_UIQueue;
        /// <summary>
        /// Fed only by LoadAnimAsyncQueue; RemoveLoadAsync does not touch it, so anim loads cannot
        /// be cancelled through that method.
        /// </summary>
        public TaskQueueManager.TaskQueue m_AnimQueue;

        /// <summary>
        /// Asset cache keyed by the full resource path. Values may go stale when a Unity object is
        /// destroyed, so every lookup checks both null and Equals(null) and drops dead entries.
        /// </summary>
        private Dictionary<string, object> objDic = new Dictionary<string, object>();
        /// <summary>
        /// Caps the recycled task list; tasks finishing while 50 are already pooled are simply not
        /// kept.
        /// </summary>
        private int m_LoadPoolMaxCount = 50;
        private List<ResourceLoadTask> m_LoadPool = new List<ResourceLoadTask>();

        /// <summary>
        /// All four queues get the same OnTaskFinish handler, so every queued load shares one
        /// completion path, cache and task pool.
        /// </summary>
        public override void Awake()
        {
            m_WaitFrameQueue = Manager<TaskQueueManager>.Instance.CreateQueue("resource_wait_queue", TaskQueueManager.TaskQueue.IntervalMode.FrameRete, 1, 1f, null);
            m_SyncFrameQueue = Manager<TaskQueueManager>.Instance.CreateQueue("resource_sync_queue", TaskQueueManager.TaskQueue.IntervalMode.FrameRete, -1, 1f, null);
            m_UIQueue = Manager<TaskQueueManager>.Instance.CreateQueue("resource_ui_queue", TaskQueueManager.TaskQueue.IntervalMode.FrameRete, -1, -1f, null);
            m_AnimQueue =
                Manager<TaskQueueManager>.Instance.CreateQueue("resource_Anim_queue", TaskQueueManager.TaskQueue.IntervalMode.FrameRete, -1, -1f, null);
            m_WaitFrameQueue.OnTaskFinish = OnTaskFinish;
            m_SyncFrameQueue.OnTaskFinish = OnTaskFinish;
            m_UIQueue.OnTaskFinish = OnTaskFinish;
            m_AnimQueue.OnTaskFinish = OnTaskFinish;
        }

        /// <summary>
        /// Returns the cached object for a path before touching any bundle, regardless of the
        /// requested type. A second call for the same path with another type therefore gets the
        /// first loaded object. Synchronous loads are cached; async ones return the
        /// AssetBundleRequest uncached. Exceptions are reported and turned into null.
        /// </summary>
        public object LoadExecute(string res, Type type, bool isAsync = false)
        {
            try
            {
                // Paths without an extension are rejected here, e.g. "ui/panel" returns null while
                // "ui/panel.prefab" continues.
                if (false == CheckPath(res))
                {
                    return null;
                }

                if (objDic.ContainsKey(res))
                {
                    // Equals(null) is true for a destroyed Unity object, so a stale entry is
                    // removed and reloaded instead of returned.
                    if (null == objDic[res] || objDic[res].Equals(null))
                    {
                        objDic.Remove(res);
                    }
                    else
                    {
                        return objDic[res];
                    }
                }

                object objF = null;
                if (AppConst.DebugMode)
                {
                }
                else
                {
                    // The bundle is resolved from the full path but the asset is loaded by file
                    // name alone, e.g. "ui/icons/a.png" is loaded as "a.png".
                    string assetPath = Path.GetFileName(res);
                    string assetBundleName = Manager<AssetsBundleManager>.Instance.GetAssetBundleNameAtPath(res);
                    if (string.IsNullOrEmpty(assetBundleName))
                    {
                        return objF;
                    }
                    AssetBundle assetBundle = Manager<AssetsBundleManager>.Instance.GetAssetBundle(assetBundleName);
                    // Scene files are never loaded as assets here; they fall through and yield
                    // null.
                    if (!assetPath.EndsWith(".unity") && assetBundle)
                    {
                        if (isAsync)
                        {
                            objF = assetBundle.LoadAssetAsync(assetPath, type);
                        }
                        else
                        {
                            objF = assetBundle.LoadAsset(assetPath, type);
                            // The ContainsKey check above guarantees Add cannot hit a duplicate. A
                            // null result is cached too and gets pruned by the next lookup.
                            objDic.Add(res, objF);
                        }
                    }
                }

                return objF;
            }
            catch(Exception e)
            {
                BuglyAgent.ReportException(e,"加载异常 res:"+res+" type:"+type+" isAsync:"+isAsync);
            }
            return null;
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="res"></param>
        /// <returns></returns>
        public T Load<T>(string res) where T : UnityEngine.Object
        {
            // The as cast yields null when the loaded or cached object is of another type.
            return Load(res, typeof(T)) as T;
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        /// <param name="res"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public UnityEngine.Object Load(string res, Type type)
        {
            // A direct cast, so a cached entry added through AddCacheObject that is not a Unity
            // object throws here and is not caught.
            return (UnityEngine.Object) LoadExecute(res, type);
        }

        /// <summary>
        /// 异步加载，使用AssetBundleRequest, assetBundle.LoadAssetAsync
        /// </summary>
        /// <param name="res"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public object LoadAsync(string res, Type type)
        {
            return LoadExecute(res, type, true);
        }

        /// <summary>
        /// Reuses the oldest pooled task when one exists; SetData fills it with this path, callback
        /// and type and returns it.
        /// </summary>
        private ResourceLoadTask CreateLoadTask(string path, UnityAction<UnityEngine.Object> callBack, Type type = null)
        {
            ResourceLoadTask task = null;
            if (m_LoadPool.Count > 0)
            {
                task = m_LoadPool[0];
                m_LoadPool.RemoveAt(0);
            }
            else
            {
                task = new ResourceLoadTask();
            }
            return task.SetData(path,callBack,type);
        }

        /// <summary>
        /// Picks one result in priority order: a pooled GameObject, then the request's asset over
        /// the task's own asset, else null. The callback runs exactly once when present, then the
        /// task is cleared and recycled.
        /// </summary>
        private void OnTaskFinish(TaskQueueManager.ITask task)
        {
            ResourceLoadTask taskT = (ResourceLoadTask) task;
            if (g_LoadingRequest.ContainsKey(taskT.m_Path))
            {
                g_LoadingRequest.Remove(taskT.m_Path);
            }

            // A pooled object with no callback is pushed back to PoolManager so it is not left
            // orphaned.
            if (taskT.m_PoolGameObject != null)
            {
                if (taskT.m_OnComplete != null)
                {
                    taskT.m_OnComplete(taskT.m_PoolGameObject);
                }
                else
                {
                    Manager<PoolManager>.Instance.Push(taskT.m_Path, taskT.m_PoolGameObject);
                }
            }
            else if ((taskT.m_Asset != null && !taskT.m_Asset.Equals(null)) || (taskT.m_AssetBundleRequest != null
                                                                                && taskT.m_AssetBundleRequest.asset !=
                                                                                null &&
                                                                                !taskT.m_AssetBundleRequest.asset.Equals(null)))
            {
                UnityEngine.Object obj = taskT.m_Asset;
                if (taskT.m_AssetBundleRequest != null)
                {
                    if (taskT.m_AssetBundleRequest.asset != null)
                    {
                        obj = taskT.m_AssetBundleRequest.asset;
                    }
                }

                // Only tasks flagged for caching store the asset, and an existing entry is never
                // overwritten.
                if (!objDic.ContainsKey(taskT.m_Path) && taskT.m_Cache)
                {
                    objDic.Add(taskT.m_Path, obj);
                }

                // GameObjects are instantiated per callback so callers get their own copy while
                // the cached prefab stays untouched; with no callback nothing is instantiated.
                if (obj is GameObject)
                {
                    if (taskT.m_OnComplete != null)
                    {
                        if (Debug.isDebugBuild)
                        {
                            BuglyAgent.PrintLog(LogSeverity.LogInfo, taskT.m_Path+obj.name );
                        }
                        UnityEngine.Object newObj = GameObject.Instantiate(obj);
                        taskT.m_OnComplete(newObj);
                    }
                }
                else
                {
                    if (taskT.m_OnComplete != null)
                    {
                        taskT.m_OnComplete(obj);
                    }
                }
            }
            else
            {
                if (taskT.m_OnComplete != null)
                {
                    taskT.m_OnComplete(null);
                }
            }

            // Cleared before pooling because CreateLoadTask hands pooled tasks out again.
            taskT.Clear();
            if (m_LoadPool.Count < m_LoadPoolMaxCount)
            {
                m_LoadPool.Add(taskT);
            }
        }

        /// <summary>
        /// 加入购队列,然后在update调用此函数
        /// </summary>
        /// <param name="res"></param>
        /// <param name="type"></param>
        /// <param name="OnComplete"></param>
        /// <returns> 如果返回-1 证明这是一个粒子特效文件，使用了内存缓存 ，是直接加载出来的</returns>
        public int LoadAsyncQueue(string res, Type type, UnityAction<UnityEngine.Object> OnComplete = null)
        {
            // Cached non-GameObject assets are returned synchronously with -1. GameObjects always
            // go through the queue so OnTaskFinish instantiates a fresh copy. A three-argument
            // call binds to this overload because it needs no default parameter filled in.
            object obj = GetCacheObject(res);   
            if (obj != null && !(obj is GameObject) )
            {
                if (OnComplete != null)
                {
                    OnComplete(obj as UnityEngine.Object );
                }
                return -1;
            }
            else
            {
                return LoadAsyncQueue(res, type, OnComplete, false);
            }
        }

        /// <summary>
        /// 加入购队列,然后在update调用此函数
        /// </summary>
        /// <param name="res"></param>
        /// <param name="type"></param>
        /// <param name="OnComplete"></param>
        /// <returns></returns>
        public int LoadAsyncQueue(string res, Type type, UnityAction<UnityEngine.Object> OnComplete=null,bool first=false)
        {
            // int.TryParse overwrites the -1 with 0 when the queue id is not numeric, so callers
            // see 0 in that case.
            string id=m_WaitFrameQueue.AddTask(CreateLoadTask(res, OnComplete,type),first);
            int result = -1;
            int.TryParse(id, out result);
            return result;
        }

        /// <summary>
        /// 加载角色avatar 使用 limit:1,每帧最高允许资源加载完成的数量
        /// </summary>
        /// <param name="res"></param>
        /// <param name="type"></param>
        /// <param name="OnComplete"></param>
        /// <param name="useUiQueue" > true 此资源将被认定为紧急数据（如场景战斗资源）会影响场景加载速度 </param>
        /// <returns></returns>
        public int LoadAsyncAvatar(string res, Type type, UnityAction<UnityEngine.Object> OnComplete = null,bool useUiQueue =false)
        {
            // The returned id is meant for RemoveLoadAsync, which looks in both the wait and the
            // UI queue, so either branch can be cancelled.
            int result = -1;
            if (!useUiQueue)
            {
                string id = m_WaitFrameQueue.AddTask(CreateLoadTask(res, OnComplete, type));
                int.TryParse(id, out result);
            }
            else
            {
                string id = m_UIQueue.AddTask(CreateLoadTask(res, OnComplete, type));
                int.TryParse(id, out result);
            }
           
            return result;
        }

        /// <summary>
        /// A cache hit returns 0 and passes the cached object itself, without instantiating it even
        /// when it is a GameObject.
        /// </summary>
        public int LoadAnimAsyncQueue(string res, Type type, UnityAction<UnityEngine.Object> OnComplete = null)
        {
            UnityEngine.Object obj = Manager<ResourceManager>.Instance.GetCacheObject(res) as UnityEngine.Object;
            if (obj!=null)
            {
                if (OnComplete!=null)
                {
                    OnComplete(obj);
                }
                return 0;
            }
            string id = m_AnimQueue.AddTask(CreateLoadTask(res, OnComplete,type));
            int result = -1;
            int.TryParse(id, out result);
            return result;
        }

        /// <summary>
        /// 加载粒子特效
        /// </summary>
        /// <param name="res"></param>
        /// <param name="OnComplete"></param>
        /// <returns></returns>
        public string LoadFtAsyncQueue(string res, Type type, UnityAction<UnityEngine.Object> OnComplete = null)
        {
        // The task is created without a type, so it keeps the null default; the raw string id is
        // returned for RemoveFtELoadAsync.
        return m_SyncFrameQueue.AddTask(CreateLoadTask(res, OnComplete));
        }

        public bool RemoveFtELoadAsync(string keyId)
        {
            return m_SyncFrameQueue.RemoveTask(keyId);
        }

        public void RemoveLoadAsync(int id)
        {
            RemoveLoadAsync(id.ToString());
        }

        /// <summary>
        /// The same id is removed from both queues because LoadAsyncAvatar may have put it in
        /// either.
        /// </summary>
        public void RemoveLoadAsync(string id)
        {
            m_WaitFrameQueue.RemoveTask(id);
            m_UIQueue.RemoveTask(id);
        }

        public int LoadUIAsyncQueue(string res, Type type, UnityAction<UnityEngine.Object> OnComplete = null)
        {
            string id = m_UIQueue.AddTask(CreateLoadTask(res, OnComplete, type));
            int result = -1;
            int.TryParse(id, out result);
            return result;
        }

        public GameObject LoadInstantiate<T>(string path)
        {
            return LoadInstantiate(path, typeof(T));
        }

        /// <summary>
        /// The direct GameObject cast throws when the path holds another asset type; a missing
        /// asset yields null.
        /// </summary>
        public GameObject LoadInstantiate(string path, System.Type type)
        {
            GameObject ins = (GameObject)Load(path, type);
            ins = ins ? GameObject.Instantiate(ins) : null;
            return ins;
        }

        public AudioClip LoadMusic(string path)
        {
            return (AudioClip) Load(path, typeof(AudioClip));
        }
        /// <summary>
        /// With three arguments this binds to the cache-checking LoadAsyncQueue overload.
        /// </summary>
        public void LoadMusicAsync(string path,UnityAction<UnityEngine.Object> onComplete)
        {
            Manager<ResourceManager>.Instance.LoadAsyncQueue(path, typeof(AudioClip),onComplete);
        }
        /// <summary>
        /// 包含引用计数
        /// 需使用着需调用 RecycleResource()  必须和 LoadFormPool(res)成对使用
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public T LoadFormPool<T>(string res) where T : UnityEngine.Object
        {
            return (T)LoadFormPool(res, typeof(T));
        }

        /// <summary>
        /// A pooled object is returned as it is; otherwise the asset is loaded, cached by
        /// LoadExecute and a new instance is returned, so the cached original is never handed out.
        /// </summary>
        public UnityEngine.Object LoadFormPool(string res, System.Type type)
        {
            UnityEngine.Object muben = Manager<PoolManager>.Instance.Pop(res);
            if (null == muben)
            {
                muben = Load(res, type); 
                if (null != muben)
                {
                    muben = UnityEngine.Object.Instantiate(muben);
                }
                else
                {
                    Debug.Log("资源不存在： ResourceManager.LoadFormPool(string res)   " + res);
                }
            }
            return muben;
        }

        /// <summary>
        /// Same flow as LoadFormPool but pops through PopGobj and returns null when the loaded
        /// asset is not a GameObject.
        /// </summary>
        public GameObject LoadFormPoolGobj(string res, System.Type type)
        {
            GameObject muben = Manager<PoolManager>.Instance.PopGobj(res);
            if (null == muben)
            {
                UnityEngine.Object loadObj = Load(res, type);
                if (null != loadObj)
                {
                    muben = UnityEngine.Object.Instantiate(loadObj) as GameObject;
                }
                else
                {
                    Debug.Log("资源不存在： ResourceManager.LoadFormPoolGobj(string res)   " + res);
                }
            }
            return muben;
        }

        /// <summary>
        /// Returns an instance synchronously when the pool or cache has one, leaving loadAsyncId at
        /// "0" and never calling OnComplete. Otherwise it queues a load, returns null and sets
        /// loadAsyncId to the queue id; the Lua function is then called once and disposed.
        /// </summary>
        public GameObject LoadFormPoolGobjAsync(string res,out string loadAsyncId, LuaFunction OnComplete = null)
        {
            loadAsyncId = "0";
            GameObject muben = Manager<PoolManager>.Instance.PopGobj(res);
            if (null == muben)
            {
                if (objDic.ContainsKey(res))
                {
                    if (objDic[res] != null && !objDic[res].Equals(null))
                    {
                        UnityEngine.Object loadObj = (UnityEngine.Object)objDic[res];
                        // A cached asset that is not a GameObject falls through to the queued load
                        // below.
                        if (loadObj is GameObject)
                        {
                            muben = UnityEngine.Object.Instantiate(loadObj) as GameObject;
                            return muben;
                        }
                    }
                    else
                    {
                        objDic.Remove(res);
                    }
                }
                loadAsyncId = LoadFtAsyncQueue(res, typeof(GameObject), (UnityEngine.Object loaded) =>
                {
                    if (OnComplete != null)
                    {
                        Manager<LuaManager>.Instance.CallFunction(OnComplete, loaded);
                        OnComplete.Dispose();
                    }
                });
                return null;
            }
            return muben;
        }

        /// <summary>
        /// Probes frame names 01 to 30, e.g. "run" gives "run01.png" through "run30.png". Missing
        /// frames are skipped, so the array has no gaps and may be empty.
        /// </summary>
        public Sprite[] GetSpritesByName(string atlasName, string spriteName)
        {
            List<Sprite> list = new List<Sprite>();

            for (int i = 1; i <= 30; i++)
            {
                Sprite sprite = GetSpriteByName(atlasName, spriteName + i.ToString("D2") + ".png");
                if (sprite)
                {
                    list.Add(sprite);
                }
            }

            return list.ToArray();
        }

        public void PreLoadSpritesAsync(string atlasName, string spriteName, UnityAction onComplete)
        {
                onComplete();
        }

        /// <summary>
        /// Builds "atlas/name.png", e.g. ("hero", "icon") gives "hero/icon.png"; the Sprite cast
        /// throws if that path caches another type.
        /// </summary>
        public Sprite GetSpriteByName(string atlasName, string spriteName)
        {
            if (!spriteName.EndsWith(".png"))
            {
                spriteName += ".png";
            }
            return (Sprite) Load(atlasName + "/" + spriteName, typeof(Sprite));
        }

        /// <summary>
        /// A cached Sprite is delivered synchronously; otherwise the load goes on the UI queue and
        /// its id is discarded. A failed load reaches onComplete as null through the as cast.
        /// </summary>
        public void GetSpriteByName(string atlasName, string spriteName, UnityAction<Sprite> onComplete)
        {
            if (!spriteName.EndsWith(".png"))
            {
                spriteName += ".png";
            }
            string resName = atlasName + "/" + spriteName;
            object cacheObj = GetCacheObject(resName);
            if (cacheObj != null &&cacheObj is Sprite)
            {
                onComplete((Sprite)cacheObj);
                return;
            }
            m_UIQueue.AddTask(CreateLoadTask(resName, (obj) =>
            {
                onComplete(obj as Sprite);
            },typeof(Sprite)));
        }

        /// <summary>
        /// Prunes a dead entry as a side effect, so a later ContainsKey on the same key is false.
        /// </summary>
        public object GetCacheObject(string key)
        {
            if (objDic.ContainsKey(key))
            {
                if (objDic[key] != null && !objDic[key].Equals(null))
                {
                    return objDic[key];
                }
                else
                {
                    objDic.Remove(key);
                }
            }
            return null;
        }

        /// <summary>
        /// The first value for a key wins; null objects and empty keys are ignored.
        /// </summary>
        public void AddCacheObject(string key ,object obj)
        {
            if (!objDic.ContainsKey(key) && obj!=null&&!string.IsNullOrEmpty(key)) 
            {
                objDic.Add(key,obj);
            }
        }

        /// <summary>
        /// Returns the live dictionary, so changes by the caller alter the cache itself.
        /// </summary>
        public Dictionary<string,object> GetCacheDic()
        {
            return objDic;
        }

        private bool CheckPath(string path)
        {
            if (false == Path.HasExtension(path))
            {
                Debug.Log("<color=#ff0000>资源路径无扩展名: </color>" + path);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The path is mapped to its bundle name before unloading, and the cache entry for the
        /// original asset path is dropped afterwards.
        /// </summary>
        public void Unload(string prefabPath,bool isRemoveDependencies, bool unloadAllLoadedObjects)
        {
            if (AppConst.DebugMode)
            {
                //非assetbunndle模式此方法不可用
                return;
            }

           
            string assetPath = prefabPath;
            prefabPath = Manager<AssetsBundleManager>.Instance.GetAssetBundleNameAtPath(prefabPath);
            Manager<AssetsBundleManager>.Instance.UnloadAssetBundle(prefabPath, unloadAllLoadedObjects, isRemoveDependencies);
            if (objDic.ContainsKey(assetPath))
            {
                objDic.Remove(assetPath);
            }
        }

        /// <summary>
        /// Drops the cache entry and optionally the pooled instances before unloading the bundle,
        /// always with dependencies included.
        /// </summary>
        public void UnloadResource(string prefabPath, bool unloadAllLoadedObjects,bool poolClear=false)
        {
            if (objDic.ContainsKey(prefabPath))
            {
                objDic.Remove(prefabPath);
            }
            if (poolClear)
            {
                Manager<PoolManager>.Instance.ClearObjectsByKey(prefabPath);
            }
            Unload(prefabPath,true, unloadAllLoadedObjects);
        }

        public void Unload()
        {
            // Resources.UnloadUnusedAssets必须在所有资源对应的gameObject destroy之后调用
            Resources.UnloadUnusedAssets();
            // Runs Lua garbage collection after the Unity unload.
            LuaUtil.GC();
        }

        public void UnloadAll()
        {
            // Keys are copied first because UnloadResource removes entries from objDic, and
            // changing a Dictionary while enumerating it throws.
            List<string> asssetPaths = new List<string>(objDic.Keys);
            for (int i = 0; i < asssetPaths.Count; i++)
            {
                UnloadResource(asssetPaths[i], true, true);
            }
        }

        public void UnloadAllNotWithUI()
        {
            List<string> asssetPaths = new List<string>(objDic.Keys);
            for (int i = 0; i < asssetPaths.Count; i++)
            {
                UnloadResource(asssetPaths[i], true, true);
            }
        }

        /// <summary>
        /// The deleted path is mapped to its bundle name, while each other path is lowercased and
        /// given a ".png" extension before its dependencies are fetched. Returns true at the first
        /// shared dependency; in debug mode it returns false.
        /// </summary>
        public bool HasUsingDepend(string delPrefabPath, string[] otherPrefabPaths)
        {
            if (AppConst.DebugMode)
            {
                return false;
            }

            delPrefabPath = Manager<AssetsBundleManager>.Instance.GetAssetBundleNameAtPath(delPrefabPath);

            bool hasDepend = false;
            List<string> delPrefabDependPaths = new List<string>(Manager<AssetsBundleManager>.Instance.GetDependencies(delPrefabPath));
            for (int i = 0; i < otherPrefabPaths.Length; i++)
            {
                string otherPrefabTempPath = otherPrefabPaths[i].ToLower();
                // E.g. "UI/Hero/Icon.prefab" becomes "ui/hero/icon.png".
                otherPrefabTempPath = Path.GetDirectoryName(otherPrefabTempPath) + "/" + Path.GetFileNameWithoutExtension(otherPrefabTempPath) + ".png";
                List<string> otherPrefabDependPaths = new List<string>(Manager<AssetsBundleManager>.Instance.GetDependencies(otherPrefabTempPath));

                foreach (string dependPath in otherPrefabDependPaths)
                {
                    if (delPrefabDependPaths.Contains(dependPath))
                    {
                        return true;
                    }
                }
            }

            return hasDepend;
		}


        /// <summary>
        /// Prints the running and waiting paths of the wait and UI queues only; the sync and anim
        /// queues are not listed.
        /// </summary>
        public void PrintQueue()
        {
            MonoBehaviour.print("RunTasks：" + m_WaitFrameQueue.RunTasks.Count);
            for (int i = 0; i < m_WaitFrameQueue.RunTasks.Count; i++)
            {
                ResourceLoadTask task = (ResourceLoadTask)m_WaitFrameQueue.RunTasks.GetValue(i);
                MonoBehaviour.print(task.m_Path);
            }

            MonoBehaviour.print("WaitTasks：" + m_WaitFrameQueue.WaitTasks.Count);
            for (int i = 0; i < m_WaitFrameQueue.WaitTasks.Count; i++)
            {
                ResourceLoadTask task = (ResourceLoadTask)m_WaitFrameQueue.WaitTasks.GetValue(i);
                MonoBehaviour.print(task.m_Path);
            }
            MonoBehaviour.print("RunTasks UI：" + m_UIQueue.RunTasks.Count);
            for (int i = 0; i < m_UIQueue.RunTasks.Count; i++)
            {
                ResourceLoadTask task = (ResourceLoadTask)m_UIQueue.RunTasks.GetValue(i);
                MonoBehaviour.print(task.m_Path);
            }

            MonoBehaviour.print("WaitTasks UI：" + m_UIQueue.WaitTasks.Count);
            for (int i = 0; i < m_UIQueue.WaitTasks.Count; i++)
            {
                ResourceLoadTask task = (ResourceLoadTask)m_UIQueue.WaitTasks.GetValue(i);
                MonoBehaviour.print(task.m_Path);
            }
        }

        /// <summary>
        /// Unloads unused assets and runs Lua garbage collection on exit.
        /// </summary>
        public void OnApplicationQuit()
        {
            Unload();
        }

        public void OnDestroy()
        {
            // Only the cache dictionary is cleared; the queues and the task pool are left as they
            // are.
            objDic.Clear();
        }
    }
}
