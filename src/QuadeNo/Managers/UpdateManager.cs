/*
 * Keeps the app's resource files in line with a server version: it reads the installed and any
 * saved update bundle into name-keyed FileVersion maps, fetches the server's version bundle, and
 * compares the maps to build a download queue. Each queued file goes through ThreadDownload, whose
 * WebClient handlers record the target path in a success or failure list. Coroutines poll those
 * lists each frame and re-queue failures, while the public UnityActions report progress and
 * completion to the UI. CheckGameVersion and UpdateHandler read GameVersion.currentVersion, so
 * ReadGameVersion must have run first. CheckInstallNeedDown later fetches startup files and then
 * starts the pausable silent background download.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Events;
using System.Net;
using LuaInterface;
using Debug = UnityEngine.Debug;

namespace QuadeNo.Managers
{
	public class UpdateManager : Manager<UpdateManager> {

        public UnityAction<float, string> OnFirstProgress;  //@param 1 progress,2 message
        public UnityAction OnFirstComplete;
        public UnityAction<string, float> OnCheckVersion;  //@param 1 message,2 progress
        public UnityAction OnDownLoadProgress;
        public UnityAction OnDownLoadComplete;
        public UnityAction OnStartCheck;
        public UnityAction<string, bool> OnDownLoadFailed;
        public UnityAction OnSilentDownLoadProgress;
        public UnityAction<float, string> OnMoveResourceProgress;
        public UnityAction OnVersionComplete;
        public UnityAction OnInstallAlertTip; // 安装包弹窗 下载新包

		private bool m_isFirstInstall = false;
		/// <summary>
		/// Raw checklist text from the server bundle; OnDownLoadFinish writes it as the local
		/// checklist, and it stays empty when no server bundle was read.
		/// </summary>
		private string m_fileListTxt = string.Empty;
		private Coroutine CheckGameVersionCT = null;

        /// <summary>
        /// Bytes of the downloaded server version bundle, held until OnHotUpdateFinish saves them
        /// as the local update file once downloading has finished.
        /// </summary>
        private byte[] updateBytes = null;

        /// <summary>
        /// Filled by the WebClient completion handler in ThreadDownload and polled by coroutines
        /// through IsDownOK and IsDownFailed; each entry is the local target path of a finished
        /// file.
        /// </summary>
        private List<string> m_downloadFiles = new List<string>(); //server下载的文件
        private List<string> m_downloadFailedFiles = new List<string>();//下载失败列表文件
        /// <summary>
        /// Counts successful downloads only after SilentDownLoad has set _isSlientStarted;
        /// SilentDownLoad sets it to _totalCount when its queue empties.
        /// </summary>
        public int _loadedCount = 0; //解压本地资源已完成数量，已更新完成数量
		public int _totalCount = 0;
		private int m_curFileBytes = 0;//当前文件字节数
		private int m_curFileDownLoadBytes = 0;//当前文件下载字节数
		private int m_curdownloadBytes = 0;//已更新完成字节数
		private int m_downloadTotalBytes = 0;//等更新字节总数
		/// <summary>
		/// Written by the download progress handler in KB per second of the current file.
		/// </summary>
		private double m_downloadSecondByte = 0; //每秒下载速度
        private Dictionary<string, int> filesErrorDict = new Dictionary<string, int>();//missingFiles:err_count
        /// <summary>
        /// hotUpdate compares this hash of the local update bundle with serverMD5, and in SDK mode
        /// the result decides whether the server bundle is fetched.
        /// </summary>
        public string localMD5 = null;
        public string serverMD5 = null;
        public bool isFirstEnter = false;
        /// <summary>
        /// Server version bundle, kept loaded after CheckGameVersion reads it and released in
        /// OnDownLoadFinish.
        /// </summary>
        private AssetBundle updateAB = null;

        //文件下载列表
        private List<FileVersion> m_needDownLoadFiles = new List<FileVersion>(); // 需更新文件字段表
        private bool silent_Pause = false;
        /// <summary>
        /// StartDownLoadInstall sets 2, SilentDownLoad sets 3, and InstallDownLoadDone or a
        /// finished silent download sets it back to 0.
        /// </summary>
        public int curdownLoadType = 0;// 0(默认值完毕)  1.剧情 2.安装包资源下载 3.后台静默下载

        //文件和版本信息表
		private Dictionary<string, FileVersion> m_installFilesMap = new Dictionary<string, FileVersion>();
		private Dictionary<string, FileVersion> m_localFilesMap = new Dictionary<string, FileVersion>();
		private Dictionary<string, FileVersion> m_serverFilesMap = new Dictionary<string, FileVersion>();
        /// <summary>
        /// readResources looks up each checklist name here to get the file name under streaming
        /// assets; names with no entry are not copied.
        /// </summary>
        public Dictionary<string, string> filemd5_Dict = new Dictionary<string, string>(); //路径：MD5值

        /// <summary>
        /// Once true it stays true, so every later successful download in ThreadDownload raises
        /// _loadedCount, including non-silent ones.
        /// </summary>
        private bool _isSlientStarted = false;
        private int _silentTotalBytes = 0;//预加载的字节数
        string verUrl = string.Empty;

        /// <summary>
        /// Scratch list for turnToLevel, cleared before and after each use.
        /// </summary>
        private List<FileVersion> turnTmp = new List<FileVersion>();

        /// <summary>
        /// Startup files still missing or stale, filled by CheckInstallNeedDown and drained by
        /// StartDownLoadInstall.
        /// </summary>
        private List<FileVersion> install_down_list = new List<FileVersion>();
        UnityAction installDowLNFinish = null;

		/// <summary>
		/// Shows the welcome message at full progress and starts ReadGameVersion.
		/// </summary>
		public void startGame()
		{
			if (OnCheckVersion != null)
				OnCheckVersion("歡迎來到《焚情訣》，體驗最夢幻的仙俠世界", 1f);
			StartCoroutine(ReadGameVersion());
		}

        public UpdateManager()
		{
			
		}
		public void StartCheck()
        {
			// The handle of the running check is kept in CheckGameVersionCT.
			CheckGameVersionCT = StartCoroutine(CheckGameVersion());
		}

        /// <summary>
        /// Rebuilds m_installFilesMap from the checklist in the update bundle shipped in streaming
        /// assets. GetNeedDownloadFiles and CheckSilentDownloadList consult this map to find files
        /// the package deferred (downloadLevel above 0). The bundle is unloaded with true after the
        /// text has been parsed, which also destroys the loaded TextAsset.
        /// </summary>
        private void GetInstallMap()
        {
            m_installFilesMap.Clear();
            string installVerPath = System.IO.Path.Combine(Util.STREAMING_ASSETPATH + LuaConst.osDir + "/", Util.AppUpdateFile);

            AssetBundle ab = AssetBundle.LoadFromFile(installVerPath);
            TextAsset readonlyChecklistAsset = ab.LoadAsset<TextAsset>("assets/" + Util.AppChecklistFile);
            m_installFilesMap = FilesVersionHandle(readonlyChecklistAsset.text);
            Debug.Log("m_installFilesMap.Count  " + m_installFilesMap.Count);
            ab.Unload(true);
            ab = null;
        }

        //读取所有本地安装包资源版本信息
        IEnumerator ReadGameVersion()
        {
             
            // Version files are read only in bundle mode. With bundle mode off and update mode
            // off, OnStartCheck fires at once; with update mode on, the method falls through to
            // OnStartCheck without reading any versions.
            if (AppConst.LuaBundleMode)
            {
              
                string path = Util.DataPath + Util.AppUpdateFile;
                // The saved update bundle in the data path exists only after an earlier run copied
                // or downloaded it.
                bool isUpdated = File.Exists(path);
                //first
                string dllPath = "/data/data/" + Util.packageName + "/files/" + Util.AppDllFile;

                // Counts as a first entry when neither the saved version text nor the dll in the
                // app's files directory exists.
                isFirstEnter = !File.Exists(Util.DataPath + Util.AppVersionFile) && !File.Exists(dllPath);
                Debug.Log("首次登陆" + isFirstEnter);
                AssetBundle ab = null;
                // Both versions are rebuilt on every run, so values from an earlier pass of this
                // coroutine never carry over.
                GameVersion.currentVersion = new GameVersion();
                GameVersion.installVersion = new GameVersion();

                GetInstallMap();

                if (isUpdated)
                {
                    // When the saved bundle loads, it defines the current version, and
                    // installVersion takes only its AppVersion.
                    ab = AssetBundle.LoadFromFile(path);
                    if (ab)
                    {
                        TextAsset versionAsset = ab.LoadAsset<TextAsset>("assets/" + Util.AppVersionFile);
                        GameVersion.currentVersion.SetVersionTxt(versionAsset.text);
                        GameVersion.installVersion.AppVersion = GameVersion.currentVersion.AppVersion;
                        // Hash of the saved bundle file, compared with serverMD5 through
                        // hotUpdate.
                        localMD5 = Util.md5file(path);
                    }
                    else
                    {
                        // A saved bundle that cannot be loaded is deleted and ab stays null, so
                        // the method reaches startGame below. That restarts this coroutine, which
                        // then takes the installed-bundle branch because the file is gone.
                        File.Delete(path);
                    }
                }
                else
                {
                    string installVerPath = System.IO.Path.Combine(Util.STREAMING_ASSETPATH + LuaConst.osDir + "/", Util.AppUpdateFile);
                    ab = AssetBundle.LoadFromFile(installVerPath);
                    TextAsset versionAsset = ab.LoadAsset<TextAsset>("assets/" + Util.AppVersionFile);
                    // The installed bundle becomes the install version, and only its App and
                    // Server versions are copied into the current version.
                    GameVersion.installVersion.SetVersionTxt(versionAsset.text);
                    GameVersion.currentVersion.AppVersion = GameVersion.installVersion.AppVersion;
                    GameVersion.currentVersion.ServerVersion = GameVersion.installVersion.ServerVersion;

                    string installVersionUrl = Util.AppContentPath() + LuaConst.osDir + "/" + Util.AppUpdateFile;
                    // Fetches the same installed bundle as raw bytes to hash it and copy it to the
                    // data path, polling once per frame; the next launch then takes the
                    // saved-bundle branch.
                    WWW www = new WWW(installVersionUrl);
                    while (!www.isDone)
                    {
                        yield return new WaitForEndOfFrame();
                    }
                    if (string.IsNullOrEmpty(www.error))
                    {
                        localMD5 = Util.md5file(www.bytes);
                        string saveDir = Path.GetDirectoryName(path);
                        if (!Directory.Exists(saveDir))
                        {
                            Directory.CreateDirectory(saveDir);
                        }
                        File.WriteAllBytes(path, www.bytes);
                    }
                    www.Dispose();
                }
                if (ab)
                {
                    TextAsset readonlyChecklistAsset = ab.LoadAsset<TextAsset>("assets/" + Util.AppChecklistFile);
                    // Whichever bundle was loaded supplies the local checklist.
                    m_localFilesMap = FilesVersionHandle(readonlyChecklistAsset.text);
                    
                    bool hotUpdate = AppConst.SDKModel ? this.hotUpdate : AppConst.UpdateMode;
                    // With no hot update, the target version and the server map come from this
                    // same local bundle, so later comparisons run against the local checklist
                    // instead of a server one.
                    if (!hotUpdate)
                    {
                        TextAsset readonlyVersionAsset = ab.LoadAsset<TextAsset>("assets/" + Util.AppVersionFile);
                        GameVersion.targetVersion = new GameVersion();
                        GameVersion.targetVersion.SetVersionTxt(readonlyVersionAsset.text);
                        m_serverFilesMap = FilesVersionHandle(readonlyChecklistAsset.text);
                    }
                    // The bundle is unloaded only after every asset needed from it has been read.
                    ab.Unload(true);
                    ab = null;
                }
                else
                {
                    startGame(); //安装包丢失
                    yield break;
                }
            }
            else if(!AppConst.UpdateMode)
            {
                if (OnStartCheck != null) OnStartCheck();
                yield break;
            }
            if (OnStartCheck != null) OnStartCheck();
        }

        void startReadRes()
        {
            Debug.Log("开始解析素材 ");
            // readResources is queued on the main thread because Unity coroutines can only be
            // started there.
            Manager<ThreadManager>.Instance.QueueOnMainThread(() =>
            {
                StartCoroutine(readResources());
            });
        }

        IEnumerator readResources()
        {
            // Copies first-package files that have no local copy from streaming assets to the data
            // path, passing each through Encry keyed by the app identifier, then raises
            // OnStartCheck. Requests are issued in batches, and each batch is drained in order.
            List<FileVersion> files = new List<FileVersion>();
            int count = 0;
            // Up to 30 requests are in flight at once, and the outer loop yields a frame after
            // every 30 entries.
            int frameMaxNum = 30;//分帧处理数值
            Debug.Log("解析素材 ");
            int size = 0;
            foreach (KeyValuePair<string, FileVersion> item in m_localFilesMap)
            {
                FileVersion fv = item.Value;
                // The manifest entry is never copied.
                if (fv.name == "res/manifest.png") continue;
                // Only first-package files (downloadLevel 0) that are missing from the data path
                // are copied.
                if (fv.downloadLevel == 0 && !File.Exists(fv.localName))
                {
                    files.Add(fv);
                    size += fv.size;
                }
            }
            int len = files.Count;
            // The size is integer-divided down to whole MB, so 5,500,000 bytes logs as 5.
            Debug.Log("转移文件数："+len+ " 文件总数:"+ (size/1024/1024) +"M");

            string resPath = Util.WWW_STREAMING_ASSETPATH + LuaConst.osDir + "/";
            string infile = string.Empty;
            List<WWW> moveList = new List<WWW>();
            int loadedCount = 0;
            Debug.Log("包名：" + Application.identifier);
            Debug.Log("输出路径：" + Util.DataPath);
            if (!Directory.Exists(Util.DataPath))
            {
                Directory.CreateDirectory(Util.DataPath);
            }
            string fmd5 = string.Empty;

            for (int i = 0; i < len; i++)
            {
                FileVersion fv = files[i];
                // A file with no MD5 name is skipped, but the last one still flushes what is pending.
                bool hasMd5 = filemd5_Dict.TryGetValue(fv.name, out fmd5);
                infile = resPath + fmd5;
                // Requests are made only on Android or iPhone; elsewhere the loop still runs and
                // the progress count stays 0.
                if (hasMd5 && (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer))
                {
                    WWW www = new WWW(infile);
                    moveList.Add(www);
                }

                // The batch is flushed when 30 requests are pending or at the last entry. Only the
                // head request is checked, so later requests wait behind it even if they finish
                // first.
                if (moveList.Count >= frameMaxNum || i == len - 1)
                {
                    {
                        WWW cwww = null;
                        while (moveList.Count > 0)
                        {
                            cwww = moveList[0];
                            if (cwww.isDone)
                            {
                                yield return new WaitForEndOfFrame();
                                loadedCount++;

                                // The output name is the request URL with the streaming prefix
                                // removed, so each file lands in the data path under its
                                // filemd5_Dict name.
                                string name = Util.DataPath + cwww.url.Replace(resPath, string.Empty);
                                // The whole buffer is XORed with the app identifier before it is
                                // written.
                                byte[] data = Encry(cwww.bytes, cwww.bytes.Length, Application.identifier);
                                File.WriteAllBytes(name, data);
                                moveList.RemoveAt(0);
                                cwww.Dispose();

                                if (OnMoveResourceProgress != null)
                                {
                                    // The fraction and label come from copied files over files
                                    // selected, so 15 of 60 gives 0.25 and "15/60".
                                    OnMoveResourceProgress((float)loadedCount / (float)len, loadedCount + "/" + len);
                                }
                            }
                            yield return new WaitForEndOfFrame();
                        }
                        Debug.Log("已解压" + loadedCount);
                    }
                }

                if (++count >= frameMaxNum)
                {
                    count = 0;
                    yield return new WaitForEndOfFrame();
                }
            }
            Debug.Log("解压完毕 : " + loadedCount);
            // The 2.5 second pause comes before OnStartCheck is raised.
            yield return new WaitForSeconds(2.5f);

            if (OnStartCheck != null) OnStartCheck();
        }
        public bool IsFirstInstall
        {
            get { return m_isFirstInstall; }
        }

		IEnumerator CheckGameVersion()
        {
			// OnFirstComplete fires before any version work is done.
			if (OnFirstComplete != null)
				OnFirstComplete();

			// All three lists are cleared, so a repeated check starts with no leftover queue or
			// results.
			m_downloadFiles.Clear();
			m_downloadFailedFiles.Clear();
			m_needDownLoadFiles.Clear();
			// With update mode off, the download is reported complete at once.
			if (!AppConst.UpdateMode) {
				if (OnDownLoadComplete != null)
					OnDownLoadComplete();
				yield break;
			}

			bool hotUUpdate = AppConst.SDKModel ? this.hotUpdate : AppConst.UpdateMode;
			if (hotUUpdate) {
				if (OnCheckVersion != null)
					OnCheckVersion("歡迎來到《焚情訣》，體驗最夢幻的仙俠世界", 1f);

				// A spare base URL comes from UpdateController; when it returns empty, a warning
				// is sent and AppConst.WebUrl is used instead.
				string url = UpdateController.getSpareUrl (Util.AppUpdateFile);
				if(string.IsNullOrEmpty(url))
				{
					UpdateController.warnReport("版本反復下載失敗" + Util.AppUpdateFile,string.Empty,WarnLevel.Highest);
					url = AppConst.WebUrl + "/";
				}
				
				// The timestamp query value makes each request URL differ, so a cached copy of the
				// bundle is not returned.
				string random = System.DateTime.Now.ToString ("yyyymmddhhmmss");
                verUrl = url + Util.AppUpdateFile + "?v=" + random;
                Debug.Log("下载："+verUrl);


                WWW www = new WWW (verUrl);
				// The counter rises once per one-second wait, so the request is abandoned after
				// about 16 seconds or on the first error. OnDownLoadFailed gets true here for the
				// version bundle, while ThreadDownload passes false for single files.
				int timeOut = 0;
				while ((!www.isDone)) {
					timeOut++;
					if (timeOut > 15 || !string.IsNullOrEmpty (www.error)) {
                        Debug.Log("服务器版本下载失败：" + verUrl);
                        Debug.Log(www.error);
                        if (OnDownLoadFailed != null) OnDownLoadFailed (verUrl,true);
						yield break;
					}
                    Debug.Log("下载计时：" + timeOut);

                    yield return new WaitForSeconds(1f);
				}

				if (!string.IsNullOrEmpty (www.error)) {
                    Debug.Log("服务器版本下载失败：" + verUrl);
                    if (OnDownLoadFailed != null)
                        OnDownLoadFailed (verUrl,true);
					yield break;
				}

				// Bundle access and asset parsing sit inside try, so a bad or incomplete bundle is
				// reported through OnDownLoadFailed instead of the exception ending the coroutine.
				try {
                    updateAB = www.assetBundle;
                    if(www.bytes!=null)Debug.Log("字节数 ："+ www.bytes.Length);
                    updateBytes = www.bytes;
                    TextAsset readonlyVersionAsset = updateAB.LoadAsset<TextAsset>("assets/" + Util.AppVersionFile);
                    TextAsset readonlyChecklistAsset = updateAB.LoadAsset<TextAsset>("assets/" + Util.AppChecklistFile);

                    GameVersion.targetVersion = new GameVersion();
					GameVersion.targetVersion.SetVersionTxt(readonlyVersionAsset.text);
					m_fileListTxt = readonlyChecklistAsset.text;
                    m_serverFilesMap = FilesVersionHandle (m_fileListTxt);
				} catch (System.Exception e) {
					Debug.Log("服务器版本下载失败：" + verUrl + "\n"+e.Message);

					if (OnDownLoadFailed != null)
						OnDownLoadFailed(verUrl,true);
					yield break;
				}

				if(GameVersion.installVersion!=null)
                    Debug.Log("安装版本:->\n" + GameVersion.installVersion.GetVersionTxt());
                Debug.Log("当前版本:->\n" + GameVersion.currentVersion.GetVersionTxt());
				Debug.Log("目标版本:->\n" + GameVersion.targetVersion.GetVersionTxt());

                // When the server version is ahead, files staged under the download directory's
                // preGame folder are moved into place and the app is restarted. With nothing
                // staged, UpdateHandler runs instead.
                if (GameVersion.currentVersion.ServerVersion < GameVersion.targetVersion.ServerVersion)
                {
                    Debug.Log("---------------------开始覆盖--------------------");
                    string dir = AppConst.GetAppDownDir();
                    string fpath = dir + "/preGame/";
                    List<string> pathln = PhoneUtil.getDirFiles(fpath);
                    string temDescName = fpath + Util.AppUpdateFile;
                    if (pathln != null && pathln.Count > 0)
                    {
                        string destName = string.Empty;
                        for(int j=0; j < pathln.Count; j++)
                        {
                            // The destination swaps the staging prefix for the data path, so
                            // ".../preGame/lua/a.ab" becomes DataPath + "lua/a.ab"; a staged dll
                            // goes to the app's files directory instead.
                            destName = pathln[j].Replace(fpath, Util.DataPath);
                            string extname = Path.GetExtension(destName);
                            if (extname != null && extname.Contains(".dll"))
                            {
                                Debug.Log("---------------------覆盖DLL--------------------");
                                destName = "/data/data/" + Util.packageName + "/files/" + Util.AppDllFile;
                            }
                            // An existing destination is deleted first because File.Move throws if
                            // the target already exists; otherwise the missing directory is
                            // created.
                            if (File.Exists(destName))
                            {
                                File.Delete(destName);
                            }
                            else
                            {
                                string fileDir = Path.GetDirectoryName(destName);
                                if (!Directory.Exists(fileDir))
                                {
                                    Directory.CreateDirectory(fileDir);
                                }
                            }
                            File.Move(pathln[j], destName);
                        }
                        Debug.Log("---------------------覆盖完毕--------------------");
                        // The staging folder is removed before the restart, so the next check
                        // finds nothing staged.
                        Directory.Delete(fpath, true);
                        Debug.Log("---------------------重启游戏--------------------");
                        PhoneUtil.restartApplication();
                    }
                    else
                    {
                        StartCoroutine(UpdateHandler());
                    }
             
                }
                else
                {
                    Debug.Log("---------------------无覆盖--------------------");
                    StartCoroutine(UpdateHandler());
                }
			} else {
				StartCoroutine(UpdateHandler());
            }
		}

		IEnumerator UpdateHandler(){
            if (OnCheckVersion != null)
                OnCheckVersion("正在更新資源，請耐心等待", 1f);

            // When the update is not forced, the app versions match and this is a first entry,
            // downloading is skipped. OnDownLoadFinish runs without OnHotUpdateFinish, so the
            // server bundle bytes are not saved.
            if (!AppConst.forceUpdate && GameVersion.currentVersion.AppVersion == GameVersion.targetVersion.AppVersion && isFirstEnter)
            {
                OnDownLoadFinish();
            }
            else
            {
                Debug.Log("########################进入更新流程########################");
                // The queue and total bytes are built only when the versions differ.
                // OnVersionComplete lets the listener start the transfer through
                // StartDownloadUpdate.
                if (!GameVersion.currentVersion.Eq(GameVersion.targetVersion))
                {
                    m_downloadTotalBytes = GetNeedDownloadFiles(m_needDownLoadFiles);

                    Debug.Log("m_needDownLoadFiles num:"+ m_needDownLoadFiles.Count + " byte:"+ m_downloadTotalBytes);
                    if (OnVersionComplete != null)
                        OnVersionComplete();
                }
                else
                {
                    m_downloadTotalBytes = 0;
                    Debug.Log("----------------------版本无变化-----------------------");
                }

                
                // With nothing to fetch, both finish steps run one frame later. Otherwise the
                // coroutine ends here and the queue waits for StartDownloadUpdate.
                if (m_needDownLoadFiles.Count < 1)
                {
                    yield return new WaitForEndOfFrame();
                    OnHotUpdateFinish();
                    OnDownLoadFinish();
                }
            }
        }

        /// <summary>
        /// 开始根据服务器的资源信息下载
        /// </summary>
        [NoToLua]
        public void StartDownloadUpdate()
        {
            StartCoroutine(DownloadUpdate());
        }

        IEnumerator DownloadUpdate()
        {
            string dataPath = Util.DataPath;
            string url = string.Empty;
            // Files are taken from the head of the queue; failures are appended to the tail, so
            // they are retried after the rest.
            while (m_needDownLoadFiles.Count > 0)
            {
                FileVersion fv = m_needDownLoadFiles[0];
                m_needDownLoadFiles.RemoveAt(0);
                url = UpdateController.getSpareUrl(fv.name);
                // A file with no spare URL is dropped with a warning and is not queued again.
                if(string.IsNullOrEmpty(url))
                {
                    UpdateController.warnReport("热更新反复下载失败:"+fv.name,string.Empty,WarnLevel.High);
                }
                else
                {
                    //文件地址
                    string fileUrl = url + fv.name + "?v=" + fv.md5_real;

                    // Dll files are written to the app's files directory instead of the data path.
                    if (fv.name.Contains(".dll"))
                    {
                        string outfileName = "/data/data/" + Util.packageName + "/files/" + Util.AppDllFile;
                        string fileDir = Path.GetDirectoryName(outfileName);
                        if (!Directory.Exists(fileDir))
                        {
                            Directory.CreateDirectory(fileDir);
                        }
                        ThreadDownload(fileUrl, outfileName, fv);
                    }
                    else
                    {
                        ThreadDownload(fileUrl, fv.localName, fv);
                    }
                    Debug.Log("正在下载:---->" + fileUrl + "   |   " + fv.localName);
                    
                    // Polls each frame until the completion handler has recorded fv.localName as
                    // either downloaded or failed.
                    while (!IsDownOK(fv.localName))
                    {
                        if (OnDownLoadProgress != null)
                            OnDownLoadProgress();

                        yield return new WaitForEndOfFrame();
                    }
                    // The per-file counter is reset before fv.size is added to the completed
                    // total, so CurdownloadBytes does not count the file twice.
                    m_curFileDownLoadBytes = 0;
                    if (IsDownFailed(fv.localName))
                    {
                        // A leftover ".ab" temporary file from the failed attempt is removed
                        // before the file is re-queued.
                        if (File.Exists(fv.localName + ".ab"))
                        {
                            File.Delete(fv.localName + ".ab");
                        }
                        m_needDownLoadFiles.Add(fv);
                    }
                    else
                    {
                        m_curdownloadBytes += fv.size;
                    }
                    // The failure mark is cleared so the next attempt waits for a fresh result
                    // instead of ending at once.
                    m_downloadFailedFiles.Remove(fv.localName);
                    if (OnDownLoadProgress != null)
                        OnDownLoadProgress();
                }
            }

			// After the queue drains it waits 2 seconds; if any failure is still listed it starts
			// again, otherwise it finishes.
			yield return new WaitForSeconds(2);
			if(m_downloadFailedFiles.Count<1)
			{
                OnHotUpdateFinish();
				OnDownLoadFinish();
			}else{
				StartDownloadUpdate();
			}
		}


		private void OnDownLoadFinish()
        {
			string dataPath = Util.DataPath;
			if (!Directory.Exists(dataPath)) {
				Directory.CreateDirectory(dataPath);
			}
			if (AppConst.UpdateMode){
				// The server checklist text is written as the local checklist before the version
				// check below.
				File.WriteAllText(dataPath + Util.AppChecklistFile, m_fileListTxt);

				// If the installed app version is older than the current or target one,
				// OnInstallAlertTip fires and the method returns. It then skips saving the
				// version, CheckVersionFile, unloading the bundle and OnDownLoadComplete; for
				// example install 3 with target 4 takes this path.
				if(GameVersion.installVersion.AppVersion < GameVersion.currentVersion.AppVersion || GameVersion.installVersion.AppVersion < GameVersion.targetVersion.AppVersion)
				{
					//新的安装包
                    if(OnInstallAlertTip!=null)
                        OnInstallAlertTip();
					return;
				}
				// Only App, Lua and Res versions are copied from the target before the version
				// text is saved.
				GameVersion.currentVersion.AppVersion = GameVersion.targetVersion.AppVersion;
				GameVersion.currentVersion.LuaVersion = GameVersion.targetVersion.LuaVersion;
				GameVersion.currentVersion.ResVersion = GameVersion.targetVersion.ResVersion;
				File.WriteAllText(dataPath + Util.AppVersionFile, GameVersion.currentVersion.GetVersionTxt ());
			}
			if (AppConst.UpdateMode || AppConst.LuaBundleMode)
            {
				Manager<AssetsBundleManager>.Instance.CheckVersionFile();
			}
            // The server bundle is released only here, after all use of it is done.
            if (updateAB != null)
            {
                updateAB.Unload(true);
                updateAB = null;
            }
			if (OnDownLoadComplete != null)
				OnDownLoadComplete();
		}
        private void OnHotUpdateFinish()
        {
            Debug.Log("热更完！");
            // The saved update bundle is replaced with the server bytes, so on the next launch
            // localMD5 is the hash of the server bundle.
            if (updateBytes != null)
            {
                string dataPath = Util.DataPath+ Util.AppUpdateFile;
                if (File.Exists(dataPath))
                {
                    File.Delete(dataPath);
                }
                File.WriteAllBytes(dataPath, updateBytes);
                Debug.Log("本地版本更新到最新");
            }
        }
		//检查哪个文件需要更新下载
		int GetNeedDownloadFiles(List<FileVersion> result){
			// Walks the server map and appends each file that must be fetched to result, returning
			// their summed sizes, so files of 1200 and 800 bytes return 2000. Local files whose
			// contents differ from the server hash are deleted here.
			int totalLenth = 0;
			string dataPath = Util.DataPath;
            bool islua = false;
            string temDif = string.Empty;

            foreach (KeyValuePair<string, FileVersion> item in m_serverFilesMap)
            {
                islua = item.Value.name.EndsWith(Util.AppDllFile);
                // Dll entries are skipped when app versions are equal.
                if (islua && GameVersion.currentVersion.AppVersion == GameVersion.targetVersion.AppVersion) continue;

				string filePath = (dataPath + item.Value.name).Trim();
				string dir = Path.GetDirectoryName(filePath);
				if(!Directory.Exists(dir)){
					Directory.CreateDirectory(dir);
				}
                bool isExists = File.Exists(filePath);
                // downloadLevel 0 marks a file needed now; higher levels are deferred.
                bool needDownLoad = item.Value.downloadLevel==0;
				bool isNew = false;
                bool isCrossVersion = false;
                // Only files that exist locally or are needed now are compared by hash.
                if (isExists || needDownLoad) {
                    FileVersion lfv;
                    if (m_localFilesMap != null && m_localFilesMap.TryGetValue(item.Value.name, out lfv))
                    {
                        // A file is new when the server hash differs from the one in the local
                        // checklist.
                        isNew = !item.Value.md5_real.Equals(lfv.md5_real);
                        // If the hash is unchanged but a needed-now file is missing and the
                        // install checklist had deferred it, it must be fetched now.
                        if (!isNew && needDownLoad && !isExists)
                        {
                            FileVersion ifv;
                            if (m_installFilesMap.TryGetValue(item.Value.name, out ifv))
                            {
                                if (ifv.downloadLevel>0)
                                {
                                    //补充首包静默下载，检查
                                    isNew = true;
                                    isCrossVersion = true;
                                }
                            }
                        }

                        // 需要覆盖下载资源
                        if (isNew)
                        {
                            // Before deleting, the actual file is rehashed; if it already matches
                            // the server hash it is kept.
                            if (isExists)
                            {
                                //如果是自己计算MD5，当前计算的MD5与之前保存的MD5不一致，只能说明本地资源发生了改变，需要重新下载
                                string netMd5 = Util.md5file(filePath); //重新计算
                                isNew = netMd5 != item.Value.md5_real;
                            }
                                
                            if (isNew)
                            {
                                File.Delete(filePath);

                                // A deferred file with startDown 0 is deleted but not queued here.
                                if (!needDownLoad)
                                {
                                    if (item.Value.startDown == 0)
                                    {
                                        isNew = false; //静默下载非激活文件
                                    }
                                }
                            }
                        }
                        
                    }
                    else //映射表中没有
                    {
                        // For a file not in the local checklist, an existing copy is hashed and
                        // deleted on mismatch, and a missing one is always fetched.
                        if (isExists) {
                            string net_md5 = Util.md5file(filePath);
                            isNew = net_md5 != item.Value.md5_real;
                            if (isNew)
                            {
                                File.Delete(filePath);
                            }
                        }
                        else
                        {
                            isNew = true; //新增文档需要下载
                        }
                    }
                    

                }
                else if (islua)
                {
                    // This branch is reached for a dll that is missing and deferred; it is always
                    // queued, and any copy at its local name is deleted first.
                    isNew = true;
                    if (File.Exists(item.Value.localName))
                    {
                        Debug.Log("------删除lua--------"+ item.Value.localName);
                        File.Delete(item.Value.localName);
                    }

                }
                else
                {
                    if (needDownLoad)
                    {
                        isNew = true; //与unity默认文档比对后，比本地资源多，需要加入下载
                    }
                    else
                    {
                        continue;
                    }
                        
                }
                if (isNew)
                {
                    if (isCrossVersion)
                    {
                        UnityEngine.Debug.Log("补充首包热更：" + item.Value.name);
                    }
					// The server map's own entry is added, so later state changes on it are seen
					// by every holder.
					result.Add(m_serverFilesMap[item.Key]);
                    totalLenth += item.Value.size;
                    temDif = temDif + item.Value.name + ",";
				}
            }
            UnityEngine.Debug.Log("需要下载：" + temDif);
			return totalLenth;
		}



		public bool IsDownOK(string file) {
			// Done means the path is in either list, so a failed file also counts as finished.
			return m_downloadFiles.Contains(file) || m_downloadFailedFiles.Contains(file);
		}

		public bool IsDownFailed(string file){
			return m_downloadFailedFiles.Contains(file);
		}

		public void ThreadDownload(string url, string file, FileVersion fv) {
			// Downloads to file + ".ab" through ThreadManager's async runner. The completion
			// handler checks the temporary file's MD5 against fv.md5_real, then renames it to the
			// target and lists it as downloaded, or lists the target as failed.
			Manager<ThreadManager>.Instance.RunAsync(() =>
           {
			Stopwatch sw = new Stopwatch();
			using (WebClient client = new WebClient()) {
				sw.Start();
				client.DownloadProgressChanged += (sender, e) => {
					
					// Speed is KB over elapsed seconds, so 2,048,000 bytes after 4 seconds gives
					// 500.
					m_curFileDownLoadBytes = Convert.ToInt32(e.BytesReceived);
					m_downloadSecondByte = (e.BytesReceived / 1024d) / sw.Elapsed.TotalSeconds; ;
					
				};
				client.DownloadFileCompleted += (sender, e) =>
                 {
		            sw.Reset();
		            // On an error the target is listed as failed, OnDownLoadFailed gets false, and
		            // the target directory is created.
		            if (e.Error != null) {
			            //file failed
			            m_downloadFailedFiles.Add(file);
                        Debug.Log("下载异常:" + (e.Error!=null? e.Error.Message : string.Empty));
                        // 请求出错
                        if (OnDownLoadFailed != null) OnDownLoadFailed (url,false);
                        string dir = Path.GetDirectoryName (file);
                        if (!Directory.Exists (dir)){
                            Directory.CreateDirectory (dir);
                        }
                    }else if(e.Cancelled){
			            Debug.Log("更新文件下载被取消" + file);
			            client.CancelAsync();
			            m_downloadFailedFiles.Add(file);
                    }else {
			            // hashname keeps the final path while file now names the temporary
			            // download.
			            string hashname = file;
			            file = file + ".ab";
			            string realmd5 = Util.md5file(file);

			            // On a hash mismatch the temporary file is deleted and the final path is
			            // listed as failed.
			            if (fv.md5_real != realmd5) {
				            // md5 not matching
				            Debug.Log("md5比对错误 下载失败:" + url);
                            File.Delete(file);
				            m_downloadFailedFiles.Add(hashname);
			            } else {
				            //file downloaded
				            if (fv.name == Util.AppDllFile && File.Exists(hashname)){
					            File.Delete(hashname);
				            }
				            File.Move(file,hashname);

				            m_downloadFiles.Add(hashname);
				            if (_isSlientStarted){
                                _loadedCount += 1;
                            }
			            }
		            }
	            };
				// A null proxy makes WebClient connect directly without proxy lookup.
				client.Proxy = null;
				client.DownloadFileAsync(new Uri(url), file+".ab");

			}

          });
		}


		//加密解密算法
		byte[] Encry(byte[] _byte, int _len, string _encStr)
        {
			// Returns a copy of the input with the first _len bytes XORed with the key's
			// characters in repeating order, keeping the low 8 bits. Running it twice with the
			// same key restores the data; a key "ab" over 3 bytes uses a, b, a.
			int _cur_num = 0;
			//加密/解密字符串
			byte[] endata = new byte[_byte.Length];
			for (int i = 0; i < _byte.Length; i++)
				endata[i] = _byte[i];
			//遍历加密枚举
			for (int i = 0; i < _len; i++)
            {
				//轮回密钥
				if (_encStr.Length <= _cur_num)
					_cur_num = 0;
				endata[i] = (byte)(endata[i] ^ _encStr[_cur_num++]); //逐个字节 异或 运算
			}
			return endata;
		}
		Dictionary<string, FileVersion> FilesVersionHandle(string fileData){
			// Each line is split on "|" into name, hash, size, resType, downloadLevel and order,
			// then optional md5_real and startDown that default to empty and 0. The untrimmed name
			// is the key, so a duplicate name makes Dictionary.Add throw.
			Dictionary<string, FileVersion> files = new Dictionary<string, FileVersion>();
			string[] dat = fileData.Split('\n');
			string streamingDir = Util.STREAMING_ASSETPATH+LuaConst.osDir+"/";
			for (int i=0; i<dat.Length; i++) {
				if(string.IsNullOrEmpty(dat[i]))
					continue;
				string[] val = dat[i].Split('|');
				if(val.Length<3)
					continue;
				string file = val[0];
				FileVersion fv;
				fv = new FileVersion ();
				fv.hash = val [1].Trim ();
				fv.name = file;
				fv.size = int.Parse (val [2]);
				fv.resType = int.Parse (val [3]);
                fv.downloadLevel = int.Parse(val[4]);
                fv.order = int.Parse(val[5]);
                fv.md5_real = val.Length > 6 ? val[6].Trim() : string.Empty;
                fv.startDown = val.Length > 7 ? int.Parse(val[7]) : 0;
                // Dll entries map to the app's files directory; all others map to the data path.
                if (fv.name.EndsWith(".dll"))
                {
                    string outfileName = "/data/data/" + Util.packageName + "/files/";
                    fv.localName = outfileName + file.Trim();
                }
                else
                {
                    fv.localName = Util.DataPath + file.Trim();
                }
                fv.srcName = streamingDir + file.Trim();
                files.Add (file, fv);
			}
			return files;
		}
		/// <summary>
		/// 后台静默下载暂停
		/// </summary>
		public bool silentPause
		{
			get
			{
				return silent_Pause;
			}
			set
			{
				// Setting the same value does nothing. Pausing stops the coroutine by name, which
				// works because silentContinue starts it by name. Resuming re-sorts the queue and
				// starts it again.
				if (silent_Pause == value)
					return;
				silent_Pause = value;
				if (silent_Pause) {
					StopCoroutine ("SilentDownLoad");
				} else {
                    silentContinue();
                }
			}
		}

		/// <summary>
		/// 当需要后台下载某文件
		/// </summary>
		void CheckSilentDownloadList(KeyValuePair<string,FileVersion> item,bool isExists,string localfile)
        {
			// Only missing files are queued: deferred files with startDown 0, or first-package
			// files the install checklist had deferred. Their sizes add to _silentTotalBytes.
			if (!isExists) //本地没有文件
			{
				if(item.Value.downloadLevel>0)
				{
					if(item.Value.startDown == 0) //静默下载非激活文件
					{
						m_needDownLoadFiles.Add(item.Value);
						_silentTotalBytes += item.Value.size;
					}
				}
                else
				{
                    FileVersion ifv;
                    if (m_installFilesMap.TryGetValue(item.Value.name, out ifv))
                    {
                        if (ifv.downloadLevel > 0)
                        {
                            //补充首包静默下载，检查
                            UnityEngine.Debug.Log("补充首包静默下载：" + item.Value.name);
                            m_needDownLoadFiles.Add(item.Value);
                            _silentTotalBytes += item.Value.size;
                        }
                    }
                }
			}
		}

		private void startSilentDownLoad()
        {
            // The completed-byte counter restarts, and the queue length becomes the total that
            // SilentDownLoad reports against.
            m_curdownloadBytes = 0;
            _totalCount = m_needDownLoadFiles.Count;
            Debug.Log("静默下载数量：" + m_needDownLoadFiles.Count);
            silentContinue();
		}

        public void turnToLevel(Dictionary<string, FileVersion> res,DownLoadLevel lv)
        {
            // Moves the files in res to the front of the queue. Queued entries are pulled out
            // backward and given level lv, changing the shared FileVersion objects. Names not
            // already queued are added with their own level, the rest is sorted, and the pulled
            // entries go first. Queue [A,B,C] with res {B,D} gives [B] then sorted A, C, D.
            if (res == null || res.Count == 0) return;
            int len = m_needDownLoadFiles.Count;
            turnTmp.Clear();
            FileVersion fv;
            FileVersion fvfan;
            for (int i = len - 1; i > -1; i--)
            {
                fvfan = m_needDownLoadFiles[i];
                if (res.TryGetValue(fvfan.name, out fv))
                {
                    fvfan.downloadLevel = (int)lv;
                    turnTmp.Add(fvfan);
                    m_needDownLoadFiles.RemoveAt(i);
                }
            }

            foreach (KeyValuePair<string, FileVersion> item in res)
            {
                bool isContain = false;
                for(int i=0; i < turnTmp.Count; i++)
                {
                    if (turnTmp[i].name == item.Key)
                    {
                        isContain = true;
                        break;
                    }
                }
                if(len==0 || !isContain)
                    m_needDownLoadFiles.Add(item.Value);
            }
            sortDownLoadFiles();
            m_needDownLoadFiles.InsertRange(0, turnTmp);
            turnTmp.Clear();
        }

        private void silentContinue()
        {

            sortDownLoadFiles();
            StartCoroutine("SilentDownLoad");
        }

        void sortDownLoadFiles()
        {
            // Sorts by downloadLevel, then by order, both ascending; List.Sort is unstable, so
            // entries equal on both keys may swap.
            m_needDownLoadFiles.Sort(
            delegate (FileVersion a, FileVersion b)
            {
                if (a.downloadLevel == b.downloadLevel)
                {
                    return a.order.CompareTo(b.order);
                }
                else
                {
                    return a.downloadLevel.CompareTo(b.downloadLevel);
                }
            }
 
            );
        }
		IEnumerator SilentDownLoad()
		{
			string dataPath = Util.DataPath;
			string url = string.Empty;
            _isSlientStarted = true;
            curdownLoadType = 3;
            // The pause flag is checked before each file, so a pause also stops the loop between
            // files.
            while (m_needDownLoadFiles.Count > 0&&!silent_Pause)
            {
                FileVersion fv = m_needDownLoadFiles[0];
				m_needDownLoadFiles.RemoveAt(0);
				url = UpdateController.getSpareUrl (fv.name);
				if (string.IsNullOrEmpty(url)) {
					UpdateController.warnReport("静默反复下载失败："+fv.name,string.Empty,WarnLevel.High);
				} else {
					string fileUrl = url + fv.name+ "?v=" + fv.md5_real;
                    // The size is published for the UI before the download starts.
                    m_curFileBytes = fv.size;
                    ThreadDownload(fileUrl, fv.localName, fv);
                    while (!IsDownOK(fv.localName))
                    {
                        if (OnSilentDownLoadProgress != null)
                            OnSilentDownLoadProgress();
                        yield return new WaitForEndOfFrame();
                    }
                    m_curFileDownLoadBytes = 0;
					if (IsDownFailed(fv.localName))
                    {
						if (File.Exists(fv.localName + ".ab")){
							File.Delete(fv.localName + ".ab");
						}
						// Failed files go to the tail of the queue and are retried after the
						// others.
						m_needDownLoadFiles.Add(fv);
						Debug.Log("未下载成功" + fv.localName);
					} else {
                        m_curdownloadBytes += fv.size;
					}
					m_downloadFailedFiles.Remove(fv.localName);

					yield return new WaitForEndOfFrame();
					if (OnSilentDownLoadProgress != null)
						OnSilentDownLoadProgress();
                }
            }

            // Completion is marked only when the queue is empty; if the loop ended by pausing,
            // curdownLoadType stays 3.
            if (m_needDownLoadFiles.Count == 0)
            {
                _loadedCount = _totalCount;
                curdownLoadType = 0;
                Debug.Log("游戏全部下载完毕!");
                yield break;
            }
			
		}


		/// <summary>
		/// Getter 需要下载文件
		/// </summary>
		public List<FileVersion> NeedDownLoadFiles {
			// Returns the live queue, while the array getters below return snapshot copies.
			get { return m_needDownLoadFiles; }
		}
		public FileVersion[] NeedDownLoadFilesArray {
			get { return m_needDownLoadFiles.ToArray (); }
		}
		public string[] FailedDownLoadFilesArray {
			get { return m_downloadFailedFiles.ToArray (); }
		}
		public int loadedCount {
			get { return _loadedCount; }
		}
		public int totalCount {
			get { return _totalCount; }
		}
		public Dictionary<string, FileVersion> LocalFilesMap {
			get { return m_localFilesMap; }
			set { m_localFilesMap = value; }
		}
		public Dictionary<string, FileVersion> InstallFilesMap {
			get { return m_installFilesMap; }
			set { m_installFilesMap = value; }
		}
		public Dictionary<string, FileVersion> ServerFilesMap {
			get { return m_serverFilesMap; }
		}
		public int curFileDownLoadBytes {
			get { return m_curFileDownLoadBytes; }
		}

		public int curFileBytes {
			get { return m_curFileBytes; }
		}
		public int CurdownloadBytes {
			// Includes the bytes of the file in flight, so 3,000,000 done plus 250,000 in progress
			// reports 3,250,000.
			get { return m_curdownloadBytes + m_curFileDownLoadBytes; }
		}

		public int DownloadTotalBytes {
			get { return m_downloadTotalBytes; }
		}
		public double DownloadSecondByte
        {
			get { return m_downloadSecondByte; }
		}

		public int SilentTotalBytes {
			get { return _silentTotalBytes; }
		}

		public bool hotUpdate
        {
			// True whenever the two hash strings differ, including when only one of them is null.
			get { return localMD5 != serverMD5; }
		}

		#region 更新安装包补充下载检查

		/// <summary>
		/// 检测当前运行包与更新包补充资源是否需要
		/// </summary>
		public void CheckInstallNeedDown(UnityAction finish,UnityAction openAnimView)
        {
            // Resets the counters and queues, then checks every server entry. Missing files are
            // collected for the silent download, and startDown 1 files that are missing or stale
            // go to install_down_list. If any are listed, openAnimView runs and they download;
            // otherwise InstallDownLoadDone runs at once.
            install_down_list.Clear();
            installDowLNFinish = finish;
            m_downloadTotalBytes = 0;
            m_curdownloadBytes = 0;
            m_needDownLoadFiles.Clear();
            _silentTotalBytes = 0;
            foreach (KeyValuePair<string, FileVersion> item in m_serverFilesMap)
            {
                string filePath = (Util.DataPath + item.Value.name).Trim();
                string dir = Path.GetDirectoryName(filePath);
                if (!Directory.Exists(dir)){
					Directory.CreateDirectory(dir);
				}
                bool isExists = File.Exists(filePath);
                CheckSilentDownloadList(item, isExists, filePath);

                if (item.Value.startDown == 1) //自启动文件需要下载
                {
                    // Every startup file counts toward the total, and valid local copies count as
                    // already downloaded, so progress starts above zero.
                    m_downloadTotalBytes += item.Value.size;
                    if (isExists)
                    {
                        string md5 = Util.md5file(filePath);
                        if (md5 == item.Value.md5_real) {
                            m_curdownloadBytes += item.Value.size;
                            continue;
                        }
                        // A stale startup file is deleted before being queued.
                        File.Delete(filePath);
                    }
                    install_down_list.Add(item.Value);
                }
            }
            

            if (install_down_list.Count > 0)
            {
                GameObject go = GameObject.Find("loading_go");
                // Bytes are shifted to KB and divided by 1024 into MB, so 3,145,728 bytes logs 3.
                UnityEngine.Debug.Log("缺失必须文件 "+ install_down_list.Count + "个   大小 " + (m_downloadTotalBytes >> 10)/1024f + " mb");
                if (openAnimView != null)
                {
                    openAnimView();
                }
                StartCoroutine("StartDownLoadInstall");
            }
            else
            {
                Debug.Log("====安装完整无下载=====");
                InstallDownLoadDone();
            }
        }

        void InstallDownLoadDone()
        {
            Debug.Log("启动lua游戏  main:: StartLuaGame");
            // The finish callback runs once on the main thread and is then cleared, so a repeated
            // call does not run it again.
            Manager<ThreadManager>.Instance.QueueOnMainThread(() =>
            {
                if (installDowLNFinish != null)
                {
                    installDowLNFinish();
                    installDowLNFinish = null;
                }
                   
            });
            curdownLoadType = 0;
            // After the startup files, the silent queue built by CheckSilentDownloadList starts.
            startSilentDownLoad();
        }

        IEnumerator StartDownLoadInstall()
        {
            // Runs the same per-file loop as DownloadUpdate on install_down_list, putting failures
            // back at its tail.
            curdownLoadType = 2;
            if (OnDownLoadProgress != null)
                OnDownLoadProgress();

            yield return new WaitForSeconds(1);
            string url = string.Empty;
            while (install_down_list.Count > 0)
            {
                FileVersion fv = install_down_list[0];
                install_down_list.RemoveAt(0);
                url = UpdateController.getSpareUrl(fv.name);
				if (string.IsNullOrEmpty(url)) {
					UpdateController.warnReport("安装反复下载失败："+fv.name,string.Empty,WarnLevel.High);
				} else {
					string fileUrl = url + fv.name+ "?v=" + fv.md5_real;
                    m_curFileBytes = fv.size;
                    ThreadDownload(fileUrl, fv.localName, fv);
                    while (!IsDownOK(fv.localName))
                    {
                        if (OnDownLoadProgress != null)
                            OnDownLoadProgress();
                        yield return new WaitForEndOfFrame();
                    }
                    m_curFileDownLoadBytes = 0;
					if (IsDownFailed(fv.localName))
                    {
						if (File.Exists(fv.localName + ".ab")){
							File.Delete(fv.localName + ".ab");
						}
						install_down_list.Add(fv);
						Debug.Log("未下载成功" + fileUrl);
					} else {
						Debug.Log("安装下载 "+ fileUrl);
						m_curdownloadBytes += fv.size;
					}
					m_downloadFailedFiles.Remove(fv.localName);
					if (OnDownLoadProgress != null)
						OnDownLoadProgress();
                }
            }

            yield return new WaitForEndOfFrame();
            // InstallDownLoadDone runs only when no failure is still listed.
            if (m_downloadFailedFiles.Count == 0)
            {
                Debug.Log("#################安装文件下载完毕###################");
                //游戏在线时
                InstallDownLoadDone();
                yield break;
            }
        }
        #endregion
    }
}
