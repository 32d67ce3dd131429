/*
 * Polls an asset-bundle load as a queued task and records loaded bundles. AssetBundleLoadTask
 * keeps a bundle name and a callback. Each IsDone call asks the bundle manager for the loaded
 * bundle, and while there is neither a bundle nor an error it asks the manager to validate that
 * name again. LoadedAssetBundle wraps a loaded AssetBundle with a reference count that starts at
 * one.
 */
using UnityEngine;
using UnityEngine.Events;

namespace QuadeNo.Managers
{
    class AssetBundleLoadTask : TaskQueueManager.ITask
    {
        public string m_AssetBundleName;
        public UnityAction<AssetBundle> m_CallBack;
        public AssetBundleLoadTask(string assetBundleName, UnityAction<AssetBundle> callback)
        {
            this.m_AssetBundleName = assetBundleName;
            this.m_CallBack = callback;
        }

        ~AssetBundleLoadTask()
        {
            this.m_AssetBundleName = null;
            this.m_CallBack = null;
        }

        public override void Update()
        {

        }
        public override bool IsDone()
        {
            string error;
            LoadedAssetBundle loaded = Manager<AssetsBundleManager>.Instance.GetLoadedAssetBundle(m_AssetBundleName, out error);
            if (loaded == null && string.IsNullOrEmpty(error))
            {
                Manager<AssetsBundleManager>.Instance.Validation(m_AssetBundleName);
            }
            // An error also counts as done, so a failed load ends the polling instead of repeating
            // it.
            return loaded != null || !string.IsNullOrEmpty(error);
        }
    }

    public class LoadedAssetBundle
    {
        public string name;
        public int refCount;
        public float createTime;
        public string version;
        public AssetBundle ab;
        public LoadedAssetBundle(AssetBundle oab)
        {
            ab = oab;
            refCount = 1;
        }
    }
}
