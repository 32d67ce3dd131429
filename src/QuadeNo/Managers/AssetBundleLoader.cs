/*
 * Wraps one asynchronous asset bundle load: it picks the source (a file under Util.ResPath, a
 * first-pack file in streaming assets, or a web URL), starts either a WWW cache-or-download
 * request or an AssetBundle.LoadFromFileAsync request, and exposes progress, completion, error and
 * the resulting bundle. Each attempt sets only one of the two request fields. The manager polls
 * isDone every frame. For web downloads, isDone also detects a stall and restarts the load through
 * ReDownLoad, up to ReLoadMaxCount times. Instances come from a static pool through
 * LoadOrDownLoadAssetBundle, and Dispose resets all per-load state and returns the instance to
 * that pool.
 */
using UnityEngine;
using System;
using System.IO;

namespace QuadeNo.Managers
{
public class AssetBundleLoader : IDisposable
{
    #region 公共静态属性
    /// <summary>
    /// When positive, isDone reports false for WWW loads until this many seconds have passed since
    /// Load; zero disables the delay.
    /// </summary>
    public static float SimulateTime = 0;
    public static int ReLoadMaxCount = 3;
    /// <summary>
    /// Seconds after the current attempt starts before a web download whose progress has not moved
    /// since the previous isDone check counts as stalled.
    /// </summary>
    public static float TimeOut = 6.0f;
    /// <summary>
    /// Pool of disposed loaders shared by all instances; Dispose adds to it up to maxNum entries,
    /// and LoadOrDownLoadAssetBundle takes from its front.
    /// </summary>
    private static System.Collections.Generic.List<AssetBundleLoader> m_Pool = new System.Collections.Generic.List<AssetBundleLoader>();
    private static int maxNum = 50;
    #endregion

    #region 私有变量
    private AssetBundleCreateRequest m_AssetBundleCreateRequest;
    private WWW m_WWWDownLoader;
    private string m_Error = string.Empty;
    private float m_StartTime;
    private string m_AssetBundleName;
    private int m_ReLoadCount = 0;
    private string m_PathOrUrl;
    private bool m_IsDownLoader = false;
    /// <summary>
    /// WWW progress seen at the previous isDone call; if the current value equals it, the download
    /// counts as stalled.
    /// </summary>
    private float lastProgress = 0.0f;

    #endregion
    #region 构造函数
    public AssetBundleLoader()
    {

    }
    #endregion

    #region 公共方法
    /// <summary>
    /// Sources are tried in order: the Util.ResPath file, then a first-pack file, then the web.
    /// When m_ReLoadCount is above 0, both local branches are skipped, so every retry goes to the
    /// web.
    /// </summary>
    public void Load(string assetBundleName)
    {
        m_AssetBundleName = assetBundleName;

        m_StartTime = Time.realtimeSinceStartup;
        string ResPath = Util.ResPath + assetBundleName;

        string hash = Manager<AssetsBundleManager>.Instance.GetAssetBundleHash(assetBundleName);
        uint crc = Manager<AssetsBundleManager>.Instance.GetAssetBundleCrc(assetBundleName);
        string relativePath = "res/" + assetBundleName;
        bool retry = m_ReLoadCount > 0;
        //从资源目录查找
        if (File.Exists(ResPath) && !retry)
        {
            // Builds whose version number is below 180, and iOS players, read the local file
            // through the WWW cache using the manifest hash and CRC; other builds call
            // LoadFromFileAsync without a CRC.
            if (Util.GetVerNum() < 180 || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                ResPath = "file://" + ResPath;
                m_WWWDownLoader = WWW.LoadFromCacheOrDownload(ResPath, Hash128.Parse(hash), crc);
            }
            else
            {
                m_AssetBundleCreateRequest = AssetBundle.LoadFromFileAsync(ResPath);
            }
        }
        else if (Manager<AssetsBundleManager>.Instance.isFirstPackFile(relativePath) && !retry)
        {
            if (Util.GetVerNum() < 180 || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (Application.platform != RuntimePlatform.IPhonePlayer)
                {
                    ResPath = Util.WWW_STREAMING_ASSETPATH + LuaConst.osDir + "/" + relativePath;
                }
                else
                {
                    string md5filename;
                    if (Manager<UpdateManager>.Instance.filemd5_Dict.TryGetValue(relativePath, out md5filename))
                    {
                        ResPath = Util.WWW_STREAMING_ASSETPATH + LuaConst.osDir + "/" + md5filename;
                        Debug.Log("加载路径：-----------》" + (ResPath));
                    }
                    else
                    {
                        ResPath = "file://" + ResPath;
                    }
                }
                m_WWWDownLoader = WWW.LoadFromCacheOrDownload(ResPath, Hash128.Parse(hash), crc);
            }
            else
            {
                ResPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/" + relativePath;
                m_AssetBundleCreateRequest = AssetBundle.LoadFromFileAsync(ResPath);
            }
        }
        else
        { //从web加载
            // Marks this as a web download, which turns on the stall check in isDone and makes
            // isWWW true.
            m_IsDownLoader = true;
            // Mobile URLs put the relative path right after AppConst.WebUrl; other platforms
            // insert LuaConst.osDir first.
            if (Application.isMobilePlatform)
            {
                ResPath = AppConst.WebUrl + "/" + relativePath;
            }
            else
            {
                ResPath = AppConst.WebUrl + LuaConst.osDir + "/" + relativePath;
            }
            // Without a manifest hash, the cache version 0 is passed instead of a Hash128.
            if (!string.IsNullOrEmpty(hash))
            {
                m_WWWDownLoader = WWW.LoadFromCacheOrDownload(ResPath, Hash128.Parse(hash), crc);
            }
            else
            {
                m_WWWDownLoader = WWW.LoadFromCacheOrDownload(ResPath, 0, crc);
            }

        }
        // Stored so the manager can include the source in error messages and logs.
        m_PathOrUrl = ResPath;

    }

    /// <summary>
    /// Increments the count before calling Load, so Load sees a retry and goes to the web; it
    /// clears both request references so the new attempt starts clean.
    /// </summary>
    public void ReDownLoad()
    {
        m_ReLoadCount++;
        m_AssetBundleCreateRequest = null;
        m_WWWDownLoader = null;
        Load(m_AssetBundleName);
    }

    #region 公共属性
    /// <summary>
    /// Returns the progress of whichever request is active, checking WWW first, or 0 before Load.
    /// </summary>
    public float progress
    {
        get
        {
            if (m_WWWDownLoader != null)
                return m_WWWDownLoader.progress;
            else if (m_AssetBundleCreateRequest != null)
                return m_AssetBundleCreateRequest.progress;
            return 0;
        }
    }
    /// <summary>
    /// A stall timeout message set by isDone takes precedence over the WWW error. LoadFromFileAsync
    /// loads report no error here, so a failed file load shows up only as a null assetBundle.
    /// </summary>
    public string error
    {
        get
        {
            if (!string.IsNullOrEmpty(m_Error))
            {
                return m_Error;
            }
            if (m_WWWDownLoader != null)
            {
                return m_WWWDownLoader.error;
            }
            return null;
        }
    }
    public bool isWWW
    {
        get
        {
            return m_IsDownLoader;
        }
    }

    /// <summary>
    /// The manager uses this to retry local WWW loads whose CRC check failed.
    /// </summary>
    public bool isCRCError
    {
        get
        {
            if (m_WWWDownLoader != null )
            {
                return m_WWWDownLoader.error.StartsWith("CRC");
            }
            return false;
        }
    }

    public int reLoadCount
    {
        get
        {
            return m_ReLoadCount;
        }
    }
    public string pathOrUrl
    {
        get
        {
            {
                return m_PathOrUrl;
            }
        }
    }
    /// <summary>
    /// Besides reporting completion, this getter can restart the download or set m_Error, and each
    /// call updates lastProgress.
    /// </summary>
    public bool isDone
    {
        get
        {
            if (m_WWWDownLoader != null)
            {
                if (SimulateTime > 0 && Time.realtimeSinceStartup - m_StartTime < SimulateTime)
                {
                    return false;
                }

                if (m_IsDownLoader)
                {
                    if (m_WWWDownLoader != null)
                    {
                        // A web download restarts when TimeOut seconds have passed, its progress
                        // matches the previous check, and the task queue holds fewer than 2 tasks.
                        // Example: with TimeOut 6 and ReLoadMaxCount 3, a download stuck at 0.4
                        // restarts at about 6 s. Load resets m_StartTime, so the timer starts
                        // over. Counts 0, 1 and 2 each retry; at count 3 the next stall sets
                        // m_Error and reports done.
                        if ((Time.realtimeSinceStartup - m_StartTime) >= TimeOut && (m_WWWDownLoader.progress == lastProgress && Manager<AssetsBundleManager>.Instance.m_AssetBundleTaskQueue.GetCurrentCount() < 2))
                        {
                            if (m_ReLoadCount < ReLoadMaxCount)
                            {
                                ReDownLoad();
                                return false;
                            }
                            else
                            {
                                m_Error = "tiem out :" + TimeOut + " progress: " + m_WWWDownLoader.progress;
                                return true;
                            }

                        }
                    }
                }
            }
            // Records progress for the next stall comparison.
            lastProgress = m_WWWDownLoader!=null? m_WWWDownLoader .progress:0;

            // A WWW that reports an error also counts as done, even before its own isDone becomes
            // true.
            return ((m_AssetBundleCreateRequest != null && m_AssetBundleCreateRequest.isDone)
                || (m_WWWDownLoader != null && m_WWWDownLoader.isDone || (m_WWWDownLoader != null && !string.IsNullOrEmpty(m_WWWDownLoader.error))));
        }
    }
    /// <summary>
    /// For WWW, returns null whenever error is set, including after a stall timeout; for
    /// LoadFromFileAsync, returns the request's bundle.
    /// </summary>
    public AssetBundle assetBundle
    {
        get
        {
            if (m_AssetBundleCreateRequest != null)
                return m_AssetBundleCreateRequest.assetBundle;
            else if (m_WWWDownLoader != null && string.IsNullOrEmpty(error))
            {
                return m_WWWDownLoader.assetBundle;
            }
            return null;
        }
    }
    #endregion

    /// <summary>
    /// 加载AB包
    /// </summary>
    /// <param name="assetBundleName"></param>
    public static AssetBundleLoader LoadOrDownLoadAssetBundle(string assetBundleName, string hash = null, uint crc = 0)
    {
        // Reuses the oldest pooled loader if there is one, otherwise creates a new one, and starts
        // the load at once.
        AssetBundleLoader loader = null;

        if (m_Pool.Count > 0)
        {
            loader = m_Pool[0];
            m_Pool.RemoveAt(0);
        }
        else
        {
            loader = new AssetBundleLoader();
        }

        loader.Load(assetBundleName);
        return loader;
    }


    #endregion



    /// <summary>
    /// 直接释放
    /// </summary>
    public void Dispose()
    {
        // Only the WWW is disposed; the create request is just dereferenced.
        if (m_WWWDownLoader != null)
        {
            m_WWWDownLoader.Dispose();
            m_WWWDownLoader = null;
        }

        if (m_AssetBundleCreateRequest != null)
        {
            m_AssetBundleCreateRequest = null;
        }

        this.lastProgress = 0;
        this.m_ReLoadCount = 0;
        m_StartTime = -1;

        m_AssetBundleName = string.Empty;
        m_PathOrUrl = string.Empty;
        m_Error = string.Empty;
        m_IsDownLoader = false;

        // Once reset, the loader goes back to the pool unless the pool already holds maxNum (50).
        // Callers must not touch it after Dispose, because LoadOrDownLoadAssetBundle may hand it
        // out again.
        if (m_Pool.Count < maxNum)
        {
            m_Pool.Add(this);
        }

    }

}
}
