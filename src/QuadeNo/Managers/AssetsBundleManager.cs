/*
 * Keeps a reference-counted cache of loaded asset bundles keyed by name, loaded either
 * synchronously from local files or asynchronously through pooled AssetBundleLoader instances.
 * LoadAssetBundleAsync takes a reference or starts a loader in m_LoadFromFileAsyncs, starts loads
 * for manifest dependencies, and queues an AssetBundleLoadTask; OnTaskFinish then hands its
 * callback the cached bundle or null. Every frame, Update polls the loaders, retries some
 * failures, moves results into m_LoadedAssetBundles or m_DownloadingErrors, and disposes the
 * finished loaders. Unloading drops one reference on a bundle and on its recorded dependencies,
 * and unloads a bundle when its count reaches zero.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
 
namespace QuadeNo.Managers
{
    /// <summary>
    /// 资源管理器
    /// </summary>
    /// 
    public class AssetsBundleManager : Manager<AssetsBundleManager>
    {
        #region 字段
        /// <summary>
        /// Bundles in memory, each with a reference count; only the synchronous path sets name,
        /// version and createTime on the entry.
        /// </summary>
        public DictionaryExt<string, LoadedAssetBundle> m_LoadedAssetBundles = new DictionaryExt<string, LoadedAssetBundle>();
        /// <summary>
        /// Loaders still running, by bundle name; while a name is here its load is in flight and
        /// UnloadAssetBundleInternal leaves it alone.
        /// </summary>
        public DictionaryExt<string, AssetBundleLoader> m_LoadFromFileAsyncs = new DictionaryExt<string, AssetBundleLoader>();
        /// <summary>
        /// Dependency lists recorded by LoadDependencies, only for bundles that have dependencies;
        /// UnloadDependencies reads each list and then removes it.
        /// </summary>
        public DictionaryExt<string, string[]> m_Dependencies = new DictionaryExt<string, string[]>();
        /// <summary>
        /// Names that failed to load, with a message. A name here counts as settled: loads skip it
        /// and dependency checks pass over it until ClearAllError.
        /// </summary>
        public DictionaryExt<string, string> m_DownloadingErrors = new DictionaryExt<string, string>();
        /// <summary>
        /// Scratch list reused by Update each frame.
        /// </summary>
        public List<string> keysToRemove = new List<string>();
        /// <summary>
        /// Requests for a bundle still loading in the background beyond the one that started it.
        /// </summary>
        private Dictionary<string, int> m_WaitingRefCounts = new Dictionary<string, int>();
        private GameAssetsManifest m_manifest;
        /// <summary>
        /// Installed file versions keyed by "res/" plus the bundle name, taken from
        /// UpdateManager.InstallFilesMap by CheckVersionFile; they supply hashes and download
        /// levels.
        /// </summary>
        private Dictionary<string, FileVersion> m_localFilesMap;
        public TaskQueueManager.TaskQueue m_AssetBundleTaskQueue;
        /// <summary>
        /// Substrings added through AddNotUnload; any bundle whose name contains one is never
        /// unloaded.
        /// </summary>
        public List<string> m_NotUnloadList = new List<string>();
        #endregion
        #region 属性
        public GameAssetsManifest Manifest
        {
            get { return m_manifest; }
        }
        #endregion
        #region 方法

        public override void Awake()
        {
            base.Awake();
            // Creates the queue that holds AssetBundleLoadTask callbacks; OnTaskFinish runs for
            // each task the queue reports finished.
            m_AssetBundleTaskQueue = Manager<TaskQueueManager>.Instance.CreateQueue("assetbundle_task_queue"
                                                    , TaskQueueManager.TaskQueue.IntervalMode.FrameRete
                                                    , -1
                                                    , -1
                                                    , OnTaskFinish);
        }
        #region 公共方法

        /// <summary>
        /// 根据名字获取包
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public AssetBundle GetAssetBundle(string path)
        {
            // Synchronous path: loads the bundle and its dependencies from disk at once, and does
            // not increment refCount.
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            LoadedAssetBundle loaded;
            loaded = LoadAssetBundle(path);
            if (loaded != null)
            {
                return loaded.ab;
            }
            return null;
        }

        /// <summary>
        /// 同步加载
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private LoadedAssetBundle LoadAssetBundle(string name)
        {
            // Loads the manifest and file map if they are missing; without a manifest nothing can
            // be loaded.
            CheckVersionFile();
            if (null == m_manifest)
            {
                return null;
            }
            LoadedAssetBundle loaded;
            string packFilePath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/res/";
            string localPackFile = string.Empty;
            // The list holds all manifest dependencies with the bundle itself appended last, so
            // dependencies load first.
            string[] dependcies = GetDependencies(name);
            int Max = dependcies.Length;
            string httpPackURL = string.Empty;
            for (int i = 0; i < Max; i++)
            {
                string assetBundleName = dependcies[i];
                if (m_LoadedAssetBundles.ContainsKey(assetBundleName) || string.IsNullOrEmpty(assetBundleName)) continue;

                string hash = string.Empty;
                httpPackURL = "res/" + assetBundleName;
                localPackFile = Util.ResPath + assetBundleName;
                // Sources are tried in order: Util.ResPath, then the streaming-assets copy named
                // in filemd5_Dict, then (except on iOS) the plain streaming-assets res path.
                // Without a filemd5 entry, the bundle must be a first-pack file, otherwise it is
                // marked failed.
                if (!File.Exists(localPackFile))
                {
                    string newfname;
                    if (Manager<UpdateManager>.Instance.filemd5_Dict.TryGetValue(httpPackURL, out newfname))
                    {
                        localPackFile = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/" + newfname;
                    }
                    else
                    {
                        if (Application.platform != RuntimePlatform.IPhonePlayer)
                        {
                            localPackFile = packFilePath + assetBundleName;
                        }
                        if (!isFirstPackFile(httpPackURL))
                        {
                            if (!m_DownloadingErrors.ContainsKey(assetBundleName))
                            {
                                m_DownloadingErrors.Add(assetBundleName, string.Format("{0} LoadFromFile is not a valid asset bundle.", localPackFile));
                                Debug.LogWarning("FirstPackFile not exist :" + httpPackURL);
                            }
                            continue;
                        }
                    }
                }
                FileVersion fileInfo;
                if (m_localFilesMap != null && m_localFilesMap.TryGetValue(httpPackURL, out fileInfo))
                {
                    hash = fileInfo.hash;
                }

                // With UpdateMode on, a bundle that has no hash in the file map is skipped without
                // being marked failed, so a later call can try it again.
                if (hash == string.Empty && AppConst.UpdateMode)//找不到hash，除非DevelopMode，不然都不行
                {
                    continue;
                }
                if (m_DownloadingErrors.ContainsKey(assetBundleName)) continue;

                // Blocking load; a null result marks the bundle failed so later calls skip it.
                AssetBundle loadBundle = AssetBundle.LoadFromFile(localPackFile);
                if (loadBundle != null)
                {
                    loaded = new LoadedAssetBundle(loadBundle);
                    loaded.name = assetBundleName;
                    loaded.version = hash;
                    loaded.createTime = Time.realtimeSinceStartup;
                    m_LoadedAssetBundles.Add(assetBundleName, loaded);
                }
                else if (!m_DownloadingErrors.ContainsKey(assetBundleName))
                {
                    m_DownloadingErrors.Add(assetBundleName, string.Format("{0} LoadFromFile is not a valid asset bundle.", localPackFile));
                }
            }
            // Returns only the requested bundle, or null if it was not loaded; a failed dependency
            // does not stop it from being returned here.
            return m_LoadedAssetBundles.ContainsKey(name) ? m_LoadedAssetBundles[name] : null;

        }

        /// <summary>
        /// Takes a reference on the bundle, or starts its loader, and then decides whether the
        /// callback can run now. It runs at once only when the bundle and every dependency are
        /// loaded or failed. Otherwise a task is queued, dependency loads are started, and the
        /// callback waits for OnTaskFinish.
        /// </summary>
        public void LoadAssetBundleAsync(string name, UnityEngine.Events.UnityAction<AssetBundle> func)
        {
            // ok is true when the bundle was already loaded, in flight or failed, and false when a
            // new loader was just started.
            bool ok = LoadAssetBundleInternal(name);
            if (ok && !m_DownloadingErrors.ContainsKey(name))
            {
                string[] deps;
                // Uses the recorded dependency list if there is one, otherwise asks the manifest.
                if (!m_Dependencies.TryGetValue(name, out deps))
                    deps = m_manifest.GetAllDependencies(name);
                if (deps != null && deps.Length > 0)
                {
                    for (int i = 0; i < deps.Length; ++i)
                    {
                        if (!m_LoadedAssetBundles.ContainsKey(deps[i]) && !m_DownloadingErrors.ContainsKey(deps[i]))
                        {
                            ok = false;
                            break;
                        }
                    }
                }
            }
            if (!ok)
            {
                m_AssetBundleTaskQueue.AddTask(new AssetBundleLoadTask(name, func), false);
                // Each call adds one reference to every dependency that is loaded or in flight,
                // matching the one removed per dependency by UnloadDependencies.
                LoadDependencies(name);
            }
            else
            {
                if (func != null)
                {
                    if (m_LoadedAssetBundles.ContainsKey(name))
                    {
                        // Each callback that receives a loaded bundle holds one reference, taken by
                        // LoadAssetBundleInternal above. It is released through UnloadAssetBundle.
                        func(m_LoadedAssetBundles[name].ab);
                    }
                    else if (m_LoadFromFileAsyncs.ContainsKey(name))
                    {
                        // The bundle is counted but still in flight, so the callback waits on the
                        // queue like a fresh load.
                        m_AssetBundleTaskQueue.AddTask(new AssetBundleLoadTask(name, func), false);
                    }
                    else
                    {
                        // The name is neither loaded nor in flight, as happens for a failed
                        // bundle, so the callback gets null.
                        func(null);
                    }
                }

            }
        }

        /// <summary>
        /// Returns true when no new loader is needed: the name failed before, is loaded (refCount
        /// goes up by one), or is in flight (its waiting count goes up by one). Returns false after
        /// starting a new loader, and also when the manifest is missing or the name is empty.
        /// </summary>
        private bool LoadAssetBundleInternal(string assetBundleName)
        {
            if (m_manifest == null)
            {
                Debug.LogError("Please initialize AssetBundleManifest");
                return false;
            }

            if (m_DownloadingErrors.ContainsKey(assetBundleName)) return true;
            if (string.IsNullOrEmpty(assetBundleName)) return false;

            LoadedAssetBundle bundle = null;
            m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                bundle.refCount++;
                return true;
            }

            AssetBundleLoader loader;
            // A bundle already in flight is not started twice. Each further request is counted
            // in m_WaitingRefCounts, and Update adds those references when it stores the bundle.
            if (m_LoadFromFileAsyncs.ContainsKey(assetBundleName))
            {
                int waiting;
                m_WaitingRefCounts.TryGetValue(assetBundleName, out waiting);
                m_WaitingRefCounts[assetBundleName] = waiting + 1;
                return true;
            }
            // Once the loader is registered here, later requests see the bundle as in flight
            // instead of starting it again.
            loader = AssetBundleLoader.LoadOrDownLoadAssetBundle(assetBundleName);
            m_LoadFromFileAsyncs.Add(assetBundleName, loader);

            return false;
        }

        /// <summary>
        /// Records the manifest dependency list once, then takes a reference on, or starts a load
        /// for, each dependency. A bundle with no dependencies records nothing, so
        /// UnloadDependencies does nothing for it.
        /// </summary>
        private void LoadDependencies(string assetBundleName)
        {
            if (m_manifest == null)
            {
                Debug.LogError("Please initialize AssetBundleManifest");
                return;
            }
            string[] dependencies = m_manifest.GetAllDependencies(assetBundleName);
            if (dependencies.Length == 0) return;

            if (!m_Dependencies.ContainsKey(assetBundleName))
                m_Dependencies.Add(assetBundleName, dependencies);
            for (int i = 0; i < dependencies.Length; i++)
            {
                LoadAssetBundleInternal(dependencies[i]);
            }
        }

        /// <summary>
        /// Releases one reference on the bundle and one on each recorded dependency, then drops the
        /// dependency list, so a second call for the same name touches only the bundle itself.
        /// </summary>
        public void UnloadAssetBundle(string assetBundleName, bool isRemoveDependencies = true)
        {
            UnloadAssetBundleInternal(assetBundleName);
            UnloadDependencies(assetBundleName);
        }

        private void UnloadDependencies(string assetBundleName)
        {
            string[] dependencies = null;
            if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
                return;
            for (int i = 0; i < dependencies.Length; i++)
            {
                UnloadAssetBundleInternal(dependencies[i]);
            }
            m_Dependencies.Remove(assetBundleName);
        }

		/// <summary>
		/// Leaves alone names protected by m_NotUnloadList, failed names, names not loaded, names
		/// whose recorded dependencies are not all loaded (GetLoadedAssetBundle returns null for
		/// these), and names with a loader still registered. Otherwise refCount drops by one; at
		/// zero the bundle is unloaded with Unload(false), which keeps objects already taken from
		/// it, and removed from the cache.
		/// </summary>
		private void UnloadAssetBundleInternal(string assetBundleName)
        {
            if(string.IsNullOrEmpty(assetBundleName) || !IsCanUnload(assetBundleName))
            {
                return;
            }
            string error;
            LoadedAssetBundle bundle = GetLoadedAssetBundle(assetBundleName, out error);
            if (bundle == null) return;
            if (m_LoadFromFileAsyncs.ContainsKey(assetBundleName))
                return;
            if (--bundle.refCount == 0)
            {
                if (bundle.ab != null)
                {
                    bundle.ab.Unload(false);
                }
                m_LoadedAssetBundles.Remove(assetBundleName);
            }
        }

        /// <summary>
        /// Returns null with the message for failed names, null for names not loaded, and null when
        /// a recorded dependency that has not failed is missing. Empty or failed dependency names
        /// are passed over, and a bundle with no recorded list is returned as soon as it is loaded.
        /// </summary>
        public LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
        {
            if (m_DownloadingErrors.TryGetValue(assetBundleName, out error))
                return null;

            LoadedAssetBundle bundle = null;
            m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle == null)
                return null;

            string[] dependencies = null;
            if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
                return bundle;

            for (int i = 0; i < dependencies.Length; i++)
            {

                if (m_DownloadingErrors.TryGetValue(assetBundleName, out error)) return bundle;
                string dependency = dependencies[i];
                if (string.IsNullOrEmpty(dependency))
                    continue;

                if (m_DownloadingErrors.ContainsKey(dependency))
                    continue;
                LoadedAssetBundle dependentBundle;
                m_LoadedAssetBundles.TryGetValue(dependency, out dependentBundle);
                if (dependentBundle == null) return null;
            }
             return bundle;

        }

        /// <summary>
        /// Adds the bundle's own loader progress to each in-flight dependency's, divides by the
        /// dependency count minus failed dependencies, and caps the result at 1. Loaded
        /// dependencies add 0 but still count in the divisor. Example: a main loader at 0.4, one
        /// dependency at 0.5 and one failed gives (0.4+0.5)/(2-1)=0.9. A bundle with nothing in
        /// flight reports 0.
        /// </summary>
        public float GetAssetBundleProgress(string assetBundleName)
        {
            float progress = 0;
            if (m_LoadFromFileAsyncs.ContainsKey(assetBundleName))
            {
                progress += m_LoadFromFileAsyncs[assetBundleName].progress;
            }
            int ErrNum = 0;
            if (m_Dependencies.ContainsKey(assetBundleName))
            {
                string[] dependencies = m_Dependencies[assetBundleName];
                foreach (string dependency in dependencies)
                {
                    if (m_LoadFromFileAsyncs.ContainsKey(dependency))
                    {
                        progress += m_LoadFromFileAsyncs[dependency].progress;
                    }
                    else if (m_DownloadingErrors.ContainsKey(dependency))
                    {
                        ErrNum++;
                        continue;
                    }
                }
                progress /= (dependencies.Length - ErrNum);

            }
            progress = progress > 1 ? 1 : progress;
            return progress;
        }

        public float GetAssetProgress(string path)
        {
            // Maps the asset path to its bundle name through the manifest first.
            return GetAssetBundleProgress(GetAssetBundleNameAtPath(path));
        }

        /// <summary>
        /// Polls every in-flight loader once per frame; reading isDone can also trigger the
        /// loader's own stall retry. Finished loads are stored or recorded as failed, then disposed
        /// and removed after the loop, so the dictionary does not change during iteration.
        /// </summary>
        private void Update()
        {
            //检查加载是否完成，并存储  keysToRemove  然后在m_LoadFromFileAsyncs  移除 清空内存
            keysToRemove.Clear();
            for (int i = 0; i < m_LoadFromFileAsyncs.mList.Count; i++)
            {
                string key = m_LoadFromFileAsyncs.GetKey(i);
                AssetBundleLoader value = m_LoadFromFileAsyncs.GetValue(i);
                if (value == null)
                {
                    keysToRemove.Add(key);
                    continue;
                }
                if (value.isDone)
                {
                    if (!string.IsNullOrEmpty(value.error))
                    {
                        // A dropped connection is retried while reLoadCount is below
                        // ReLoadMaxCount. A local WWW load that fails its CRC check is retried
                        // once: the retry goes to the web, so isWWW is then true and this branch
                        // no longer applies.
                        if (value.error == "Failure when receiving data from the peer")
                        {
                            if (value.reLoadCount < AssetBundleLoader.ReLoadMaxCount)
                            {
                                value.ReDownLoad();
                                continue;
                            }
                        }
                        else if (!value.isWWW && value.isCRCError)
                        {
                            Debug.LogWarning("Local CRC Error ReStart Downloader: " + value.pathOrUrl);
                            value.ReDownLoad();
                            continue;
                        }
                    }
                    // A finished loader with no bundle is a failure, and only the first message
                    // recorded for the key is kept.
                    AssetBundle bundle = value.assetBundle;
                    if (bundle == null)
                    {
                        if (!m_DownloadingErrors.ContainsKey(key))
                        {
                            if (!string.IsNullOrEmpty(value.error))
                            {
                                m_DownloadingErrors.Add(key, string.Format("{0} error {1} : {2}", key, value.error, value.pathOrUrl));
                            }
                            else
                            {
                                m_DownloadingErrors.Add(key, string.Format("{0} is not a valid asset bundle.", key));
                            }
                        }
                        keysToRemove.Add(key);
                    }
                    else
                    {
                        // Stores the bundle and adds the references counted while it was in
                        // flight. Example: three requests for one bundle start one loader with a
                        // waiting count of 2, and that 2 is added to the new entry's starting
                        // count here.
                        if (!m_LoadedAssetBundles.ContainsKey(key))
                        {
                            m_LoadedAssetBundles.Add(key, new LoadedAssetBundle(value.assetBundle));
                            int waiting;
                            if (m_WaitingRefCounts.TryGetValue(key, out waiting))
                                m_LoadedAssetBundles[key].refCount += waiting;
                        }
                        keysToRemove.Add(key);
                    }
                }
            }

            //在m_LoadFromFileAsyncs  移除 清空内存
            for (int i = 0; i < keysToRemove.Count; i++)
            {
                // Dispose sends the loader back to the pool, so the entry is removed right after
                // and not used again.
                if (m_LoadFromFileAsyncs[keysToRemove[i]] != null)
                    m_LoadFromFileAsyncs[keysToRemove[i]].Dispose();
                m_LoadFromFileAsyncs.Remove(keysToRemove[i]);
                // The waiting count is dropped for failed loads too, so a later retry starts from
                // zero.
                m_WaitingRefCounts.Remove(keysToRemove[i]);
            }

        }
        /// <summary>
        /// 加载结束回调
        /// </summary>
        /// <param name="task"></param>
        private void OnTaskFinish(TaskQueueManager.ITask task)
        {
            // Passes the cached bundle, or null if it is not loaded, to the task's callback.
            AssetBundleLoadTask assetBundleTask = (AssetBundleLoadTask)task;
            if (assetBundleTask.m_CallBack != null)
            {
                LoadedAssetBundle loaded;
                if (m_LoadedAssetBundles.TryGetValue(assetBundleTask.m_AssetBundleName, out loaded))
                {
                    assetBundleTask.m_CallBack(loaded.ab);
                }
                else
                {
                    assetBundleTask.m_CallBack(null);
                }
            }
        }
        /// <summary>
        /// Prefers the copy under Util.ResPath, otherwise builds the streaming-assets res path
        /// without checking that the file exists.
        /// </summary>
        private string GetPath(string abname)
        {             
            string ResPath = Util.ResPath + abname;
            if (!File.Exists(ResPath))
            {
                string AppResPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/res/";
                ResPath = AppResPath + abname;
            }
            return ResPath;
        }
        #endregion
        #region 接口兼容
        public void GetAssetBundleAsync(string path, UnityEngine.Events.UnityAction<AssetBundle> func)
        {
            LoadedAssetBundle bundle;

            // A bundle that is already loaded goes straight to the callback, which holds one
            // reference, as with LoadAssetBundleAsync.
            if (m_LoadedAssetBundles.TryGetValue(path, out bundle))
            {
                // A null cache entry sends null to the callback without taking a reference.
                if (bundle != null)
                {
                    bundle.refCount++;
                    func(bundle.ab);
                }
                else
                    func(null);
            }
            else
            {
                // Anything not yet cached takes the normal asynchronous path, which takes its own
                // reference.
                LoadAssetBundleAsync(path, func);
            }
        }

        /// <summary>
        /// Appends the name after its manifest dependencies, so a bundle with 2 dependencies yields
        /// 3 entries; needs a loaded manifest.
        /// </summary>
        public string[] GetDependencies(string name)
        {
            string[] dependencies = m_manifest.GetAllDependencies(name);
            Array.Resize(ref dependencies, dependencies.Length + 1);
            dependencies[dependencies.Length - 1] = name;
            return dependencies;
        }

        public void UnloadAssetBundle(string name, bool unloadAllLoadedObjects = false, bool isRemoveDependencies = true)
        {
            UnloadAssetBundle(name, isRemoveDependencies);
        }

        /// <summary>
        /// Starts loads for the bundle and its dependencies only when no loader is in flight; it
        /// takes the same references as LoadAssetBundleAsync but registers no callback.
        /// </summary>
        public void Validation(string assetsBundleName)
        {
            if (m_LoadFromFileAsyncs.Count > 0) return;
            LoadAssetBundleInternal(assetsBundleName);
            LoadDependencies(assetsBundleName);
        }


        /// <summary>
        /// Decrements refCount without unloading the bundle at zero.
        /// </summary>
        private void DepRef(string name)
        {
            LoadedAssetBundle value;
            if (!m_LoadedAssetBundles.TryGetValue(name, out value)) return;
            value.refCount--;
        }

        /// <summary>
        /// The result depends only on whether the file map has a hash for "res/" plus the name.
        /// </summary>
        public bool HasExists(string bName)
        {
            string appResPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/res/";
            string assetBpath = Util.ResPath + bName;
            string hash = string.Empty;
            if (!File.Exists(assetBpath))
            {
                assetBpath = appResPath + bName;
            }
            FileVersion fileInfo;
            if (m_localFilesMap != null && m_localFilesMap.TryGetValue("res/" + bName, out fileInfo))
            {
                hash = fileInfo.hash;
            }
            if (hash == string.Empty)
            {
                return false;
            }
            return true;
        }

        public string GetAssetBundlePath(string assetBundleName)
        {
            // Same rule as GetPath: Util.ResPath if the file exists, otherwise the
            // streaming-assets res path.
            string ResPath = Util.ResPath + assetBundleName;
            string AppResPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/res/";
            if (!File.Exists(ResPath))
            {
                ResPath = AppResPath + assetBundleName;
            }
            return ResPath;
        }

        public string GetAssetBundleNameAtPath(string name)
        {
            // Loads the manifest on first use.
            if (m_manifest == null)
            {
                LoadManifest();
            }
            return m_manifest.GetAssetBundleNameAtPath(name);
        }


        /// <summary>
        /// Fills the manifest and the file map only when they are null; the file map reference is
        /// taken from UpdateManager once.
        /// </summary>
        public void CheckVersionFile()
        {
            if (null == m_manifest)
            {
                LoadManifest();
            }
            if (m_localFilesMap == null)
            {
                m_localFilesMap = Manager<UpdateManager>.Instance.InstallFilesMap;
            }
        }

        public string GetAssetBundleHash(string assetBundleName)
        {
            // Returns null before the manifest is loaded, and does not load it.
            return m_manifest != null ? m_manifest.GetAssetBundleHash(assetBundleName) : null;
        }

        /// <summary>
        /// Asset bundle data.
        /// </summary>
        public uint GetAssetBundleCrc(string assetBundleName)
        {
            // Returns 0 before the manifest is loaded, and does not load it.
            return m_manifest != null ? m_manifest.GetAssetBundleCrc(assetBundleName) : 0;
        }

        public bool isFirstPackFile(string fname)
        {
            // The editor, Windows, macOS and WebGL players never treat files as first-pack. On
            // other platforms a name counts only if the file map lists it with downloadLevel 0.
            if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.WebGLPlayer)
            {
                return false;
            }
            if (m_localFilesMap != null)
            {
                if (m_localFilesMap.ContainsKey(fname))
                {
                    return (m_localFilesMap[fname].downloadLevel == 0);
                }
            }
            return false;
        }
        #region 获取资源依赖


        /// <summary>
        /// Reads the manifest bundle from Util.ManifestPath when that file exists, otherwise from
        /// the streaming-assets copy, and takes the GameAssetsManifest asset from it; this bundle
        /// is not added to the cache.
        /// </summary>
        private void LoadManifest()
        {
            AssetBundle manifestbundle = null;
            bool result = File.Exists(Util.ManifestPath);
            Debug.Log(Util.ManifestPath + " 存在：" + result);
            if (result)
            {
                Debug.Log("从资源目录获取依赖" + Util.ManifestPath);
                manifestbundle = AssetBundle.LoadFromFile(Util.ManifestPath);

                m_manifest = manifestbundle.LoadAsset<GameAssetsManifest>("GameAssetsManifest");   //加载依赖关系包
            }
            else
            {
                string manifestPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/res/manifest.png";
                Debug.Log("从安装包获取依赖" + manifestPath);
                manifestbundle = AssetBundle.LoadFromFile(manifestPath);
                m_manifest = manifestbundle.LoadAsset<GameAssetsManifest>("GameAssetsManifest");   //加载依赖关系包
            }
        }

        #endregion

        /// <summary>
        /// 打印加载状态
        /// </summary>
        public string GetRefStateInfo()
        {
            // Writes one line per cached bundle with its name, refCount and createTime separated
            // by tabs.
            string info = "TotalNum：" + m_LoadedAssetBundles.Count + "\n";
            foreach (KeyValuePair<string, LoadedAssetBundle> m in m_LoadedAssetBundles)
            {
                info += m.Value.name + "\t" + m.Value.refCount + "\t" + m.Value.createTime + "\n";
            }
            return info;
        }

        /// <summary>
        /// 卸载所有的AB
        /// </summary>
        /// <param name="unloadAllLoadedObjects"></param>
        public void UnloadAllAssetsBundle(bool unloadAllLoadedObjects = false)
        {
            // Copies the keys first because unloading removes entries. Each call drops only one
            // reference, so bundles with more references stay loaded.
            List<string> list = new List<string>(m_LoadedAssetBundles.Keys);
            for (int i = 0; i < list.Count; i++)
            {
                UnloadAssetBundle(list[i], unloadAllLoadedObjects);
            }
        }

        public void ClearAllError()
        {
            // Lets bundles that failed before be tried again.
            m_DownloadingErrors.Clear();
        }


        /// <summary>
        /// Uses a case-sensitive substring test; AddNotUnload lowercases its entries, so they match
        /// only lowercase parts of bundle names.
        /// </summary>
        private bool IsCanUnload(string assetBundleName)
        {
            for (int i = 0; i < m_NotUnloadList.Count; i++)
            {
                if (assetBundleName.Contains(m_NotUnloadList[i]))
                    return false;
            }
            return true;
        }

        public void AddNotUnload(string str)
        {
            m_NotUnloadList.Add(str.ToLower());
        }
        #endregion

        public void PrintQueue()
        {
            // Logs the names of running and waiting tasks, casting each one to
            // AssetBundleLoadTask.
            print("RunTasks：" + m_AssetBundleTaskQueue.RunTasks.Count);
            AssetBundleLoadTask assetBundleTask;
            for (int i = 0; i < m_AssetBundleTaskQueue.RunTasks.Count; i++)
            {
                assetBundleTask = (AssetBundleLoadTask)m_AssetBundleTaskQueue.RunTasks.GetValue(i);
                print(assetBundleTask.m_AssetBundleName);
            }
            print("WaitTasks：" + m_AssetBundleTaskQueue.WaitTasks.Count);
            for (int i = 0; i < m_AssetBundleTaskQueue.WaitTasks.Count; i++)
            {
                assetBundleTask = (AssetBundleLoadTask)m_AssetBundleTaskQueue.WaitTasks.GetValue(i);
                print(assetBundleTask.m_AssetBundleName);
            }
        }







        public void OnDestroy()
        {
            // Clears the bookkeeping only; bundles are not unloaded and loaders are not disposed
            // here.
            m_LoadedAssetBundles.Clear();
            m_LoadFromFileAsyncs.Clear();
            m_Dependencies.Clear();
            m_DownloadingErrors.Clear();
            keysToRemove.Clear();
            m_WaitingRefCounts.Clear();
        }
        #endregion
    }
}
