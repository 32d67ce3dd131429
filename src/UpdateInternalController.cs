/*
 * Runs startup updating. Start creates a download queue whose per-task callback is OnTaskFinish,
 * builds the loading view, then ReadConfig loads game_config.xml into AppConst. ReadConfig then
 * either starts the game or runs CheckVersion, which fetches the server version and file list and
 * reads the local list. DownloadFiles compares hashes and queues UpdateDownLoadTask downloads,
 * which run on worker threads and report through flags the queue polls. When the queue drains,
 * OnTaskFinish offers a retry for failures or writes the version and list files. It then launches
 * a new installer or starts Lua. The file dictionaries and m_needDownloadFiles carry state between
 * the coroutines and this callback.
 */
using DG.Tweening;
using QuadeNo;
using QuadeNo.Managers;
using ICSharpCode.SharpZipLib.Zip;
using Mono.Xml;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Process = System.Diagnostics.Process;

public class UpdateInternalController : MonoBehaviour
{
	private QuadeNo.UpdateView m_view;
	/// <summary>
	/// The raw server list text, saved as the local list only after every download succeeds, so the
	/// next run compares against it.
	/// </summary>
	private string m_serverFileData;
	/// <summary>
	/// Created in Start and filled in DownloadFiles; OnTaskFinish runs once per completed task.
	/// </summary>
	QuadeNo.Managers.TaskQueueManager.TaskQueue m_DownLoadQueue;
	//下载文件列表
	List<string> m_downloadFiles = new List<string>();
	/// <summary>
	/// Holds the URLs of failed tasks; only the first is shown, and the list is cleared on retry.
	/// </summary>
	List<string> m_downloadFailedFiles = new List<string>();
	/// <summary>
	/// Rebuilt on each DownloadFiles run; its Count is the progress denominator, and Install reads
	/// its last entry.
	/// </summary>
	List<FileVersion> m_needDownloadFiles = new List<FileVersion>();
	/// <summary>
	/// Filled from the config's script paths and handed to LuaManager in StartGame.
	/// </summary>
	List<string> m_luaPaths = new List<string>();
	/// <summary>
	/// Both dictionaries are keyed by the untrimmed first column of each list row.
	/// </summary>
	Dictionary<string, FileVersion> m_LocalFiles = new Dictionary<string, FileVersion>();
	Dictionary<string, FileVersion> m_ServerFiles = new Dictionary<string, FileVersion>();

	// Use this for initialization
	void Start()
	{
		// The queue has to exist before ReadConfig, because ReadConfig can lead into
		// DownloadFiles, which adds tasks to it.
		m_DownLoadQueue = Manager<TaskQueueManager>.Instance.CreateQueue("update_download_queue", QuadeNo.Managers.TaskQueueManager.TaskQueue.IntervalMode.FrameRete, 50, 1.0f, OnTaskFinish);
		InitUI();
		//版本文件
		ReadConfig();
	}

	void InitUI()
	{
		GameObject obj = Resources.Load<GameObject>("Loading/Prefabs/Loader");
		obj = GameObject.Instantiate(obj);
		obj.SetActive(true);
		m_view = obj.GetComponent<QuadeNo.UpdateView>();
		m_view.versionTxt.text = string.Empty;
		m_view.SetProgress(0, 0);
	}

	void ReadConfig()
	{
		SetInfoText("读取配置文件 game_config.xml ...");
		// Looks first one level above the data folder, then in streaming assets; if neither file
		// exists, it shows the re-download alert and stops.
		string config_file = Application.dataPath + @"\..\game_config.xml";
		//如果是手动升级打包替换文件
		if (!File.Exists(config_file))
		{
			config_file = Path.Combine(Application.streamingAssetsPath, "game_config.xml");
		}
		if (!File.Exists(config_file))
		{
			ReDownClient("配置文件读取失败！game_config.xml");
			return;
		}
		string configStr = File.ReadAllText(config_file);
		try
		{
			// A missing tag yields null and the next .Text throws; the catch turns that into the
			// re-download alert.
			SecurityParser xmlP = new SecurityParser();
			xmlP.LoadXml(configStr);
			SecurityElement root = xmlP.ToXml();
			SecurityElement update = root.SearchForChildByTag("update");
			// DebugMode is forced off whatever the config says.
			AppConst.DebugMode = false;
			// Updating is on only when the text is exactly "true"; any luaMode other than "text"
			// selects bundle mode.
			AppConst.UpdateMode = update.SearchForChildByTag("enable").Text == "true";
			AppConst.WebUrl = update.SearchForChildByTag("url").Text;
			SecurityElement res = root.SearchForChildByTag("resources");
			AppConst.ResourcePath = res.SearchForChildByTag("path").Text;
			// Relative paths are joined to Application.dataPath by plain concatenation, so
			// "\..\res" becomes dataPath + "\..\res".
			if (AppConst.ResourcePath.StartsWith(@"\.."))
			{
				AppConst.ResourcePath = Application.dataPath + AppConst.ResourcePath;
			}
			SecurityElement lua = root.SearchForChildByTag("script");
			AppConst.LuaBundleMode = lua.SearchForChildByTag("luaMode").Text != "text";
			m_luaPaths.Clear();
			SecurityElement path = lua.SearchForChildByTag("paths");
			foreach (SecurityElement node in path.Children)
			{
				string p = node.Text;
				if (p.StartsWith(@"\.."))
				{
					p = Application.dataPath + p;
				}
				Debug.Log("luapath :" + p);
				m_luaPaths.Add(p);
			}
			Debug.Log("AppConst.UpdateMode：" + AppConst.UpdateMode);
			Debug.Log("AppConst.WebUrl：" + AppConst.WebUrl);
			Debug.Log("AppConst.ResourcePath：" + AppConst.ResourcePath);
			Debug.Log("AppConst.LuaBundleMode：" + AppConst.LuaBundleMode);
		}
		catch (System.Exception ex)
		{
			ReDownClient("配置文件解析异常！game_config.xml \n" + ex.StackTrace);
			return;
		}
		// With updating off, the game starts without any version check.
		if (!AppConst.UpdateMode)
		{
			StartGame();
			return;
		}
		StartCoroutine(CheckVersion());
	}

	/// <summary>
	/// 检测更新版本文件
	/// </summary>
	System.Collections.IEnumerator CheckVersion()
	{
		// build.txt is optional: on success its text goes to WinPCVersion.SetWindowTextUnity, and
		// an error is ignored.
		string buildInfourl = AppConst.WebUrl + LuaConst.osDir + "/build.txt";
		WWW www = new WWW(buildInfourl);
		yield return www;
		if (string.IsNullOrEmpty(www.error))
		{
			WinPCVersion.SetWindowTextUnity(www.text);
		}
		string localVerPath = Util.DataPath + Util.AppVersionFile;//安装版本号
		// Stays empty unless the local version file exists, so a first run compares an empty
		// version against the target.
		GameVersion.currentVersion = new GameVersion();//安装版本对象
		Debug.Log("localVerPath:" + localVerPath);
		SetInfoText("读取本地版本：" + localVerPath);
		if (File.Exists(localVerPath))
		{
			string deviceVersionTxt = File.ReadAllText(localVerPath);
			GameVersion.currentVersion.SetVersionTxt(deviceVersionTxt);
			m_view.versionTxt.text = GameVersion.currentVersion.GetVersionTxtEx();
		}
		//版本文件
		string url = AppConst.WebUrl + LuaConst.osDir + "/";
		// The timestamp query makes each request URL differ, so cached copies are not reused.
		string random = DateTime.Now.ToString("yyyymmddhhmmss");
		url = url + Util.AppVersionFile + "?v=" + random;
		Debug.Log("下载：" + url);
		SetInfoText("下載服務器版本" + url);
		www = new WWW(url);
		yield return www;
		// If parsing the server version throws, the alert's retry reruns CheckVersion from the
		// start.
		try
		{
			GameVersion.targetVersion = new GameVersion();
			GameVersion.targetVersion.SetVersionTxt(www.text);
			m_view.versionTxt.text = "安裝版本：" + GameVersion.currentVersion.AppVersion
							+ "   -   " + GameVersion.targetVersion.AppVersion + "\n"
						+ "腳本版本：" + GameVersion.currentVersion.LuaVersion
						 + "   -   " + GameVersion.targetVersion.LuaVersion + "\n"
						  + "資源版本：" + GameVersion.currentVersion.ResVersion
						   + "   -   " + GameVersion.targetVersion.ResVersion + "\n";
			www.Dispose();
		}
		catch (Exception e)
		{

			UpdateAlert.ShowAlert("服务器版本文件下载失败！\n" + url + '\n' + e.Message, "重试", delegate ()
			{
				StartCoroutine(CheckVersion());
			});

			yield break;
		}
		//判断本地文件列表文件是否存在，不存在做处理
		string localFileListPath = Util.DataPath + Util.AppChecklistFile;
		SetInfoText("加载本地文件列表：" + localFileListPath);
		Debug.Log("加载本地文件列表：" + localFileListPath);
		// A parse failure shows the alert but the flow goes on with the current dictionary, so
		// existing files not found in it are downloaded again.
		try
		{
			if (File.Exists(localFileListPath))
			{
				m_LocalFiles = FilesVersionHandle(File.ReadAllText(localFileListPath));
			}
		}
		catch (Exception e)
		{
			ReDownClient("本地文件列表解析失败！\n" + e.StackTrace);
		}
		//检查版本文件触发热更新
		//加载服务器文件
		url = AppConst.WebUrl + LuaConst.osDir + "/";
		string listUrl = url + Util.AppChecklistFile + "?v=" + random;
		SetInfoText("下载服务器文件列表：" + listUrl);
		Debug.Log("下载服务器文件列表：" + listUrl);
		www = new WWW(listUrl);
		yield return www;
		try
		{
			m_ServerFiles = FilesVersionHandle(www.text);
			// The server list becomes both UpdateManager maps before any download starts.
			Manager<UpdateManager>.Instance.InstallFilesMap = Manager<UpdateManager>.Instance.LocalFilesMap = m_ServerFiles;
			m_serverFileData = www.text;
			www.Dispose();
		}
		catch (Exception e)
		{
			ReDownClient("服务器文件列表解析失败！\n" + e.StackTrace);
			Debug.LogError(e);
			yield break;
		}
		//开始文件对比下载
		yield return DownloadFiles();
	}

	//开始下载
	System.Collections.IEnumerator DownloadFiles()
	{
		m_needDownloadFiles.Clear();
		int totalBytes = GetNeedDownloadFiles(m_needDownloadFiles);
		string url = AppConst.WebUrl + "/" + LuaConst.osDir + "/";
		string random = DateTime.Now.ToString("yyyymmddhhmmss");
		// An installer entry named after the target AppVersion is appended after the regular
		// files, making it the last entry that Install reads. It is added only if its path stays
		// under Util.DataPath.
		if (!GameVersion.currentVersion.AppVersion.Equals(GameVersion.targetVersion.AppVersion))
		{
			FileVersion file = new FileVersion();
			file.name = "tgfml_" + GameVersion.targetVersion.AppVersion + ".exe";
			file.localName = Util.DataPath + file.name;
			if (IsUnderFolder(Util.DataPath, file.name.Trim()))
			{
				m_needDownloadFiles.Add(file);
				Debug.Log("安装包有更新：" + file.name);
			}
			else
			{
				Debug.LogError("安装包路径无效：" + file.name);
			}
		}
		// Nothing to fetch: the progress fills and the game starts.
		if (m_needDownloadFiles.Count < 1)
		{
			m_view.SetProgress(1);
			SetInfoText("无需更新,马上进入游戏!");
			StartGame();
			yield return null;
		}
		for (int i = 0; i < m_needDownloadFiles.Count; i++)
		{
			FileVersion file = m_needDownloadFiles[i];
			string ulrpath = url + file.name + "?v=" + random;
			// Each download goes to the file's localName from a timestamped URL.
			m_DownLoadQueue.AddTask(new UpdateDownLoadTask(ulrpath, file.localName), false);
		}
		Debug.Log("需要下载数量：" + m_needDownloadFiles.Count);
	}
	void OnTaskFinish(TaskQueueManager.ITask task)
	{
		UpdateDownLoadTask t = (UpdateDownLoadTask)task;
		Debug.Log("下载完成：" + t.m_Url + " -> " + t.m_Path);
		if (t.m_isFailed) m_downloadFailedFiles.Add(t.m_Url);
		// Done count is total minus queued: with 10 files and 3 still queued, it shows 7/10 and
		// progress 0.7.
		int n = m_needDownloadFiles.Count - m_DownLoadQueue.GetCurrentCount();
		SetInfoText("正在下载更新：(" + n + "/" + m_needDownloadFiles.Count + ")");
		m_view.SetProgress((float)n / (float)m_needDownloadFiles.Count);
		// Runs once the queue is empty. On failures, the retry reruns DownloadFiles, which
		// recomputes needs from the hashes, so files that finished are not queued again.
		if (m_DownLoadQueue.GetCurrentCount() <= 0)
		{
			if (m_downloadFailedFiles.Count > 0)
			{
				UpdateAlert.ShowAlert("文件下载失败！\n" + m_downloadFailedFiles[0], "重试", delegate ()
				{
					m_downloadFailedFiles.Clear();
					StartCoroutine(DownloadFiles());
				});
				return;
			}
			Manager<AssetsBundleManager>.Instance.CheckVersionFile();
			//下载完成，写出文件记录
			WriteVersionFile();
		}
	}

	/// <summary>
	/// 下载完成写出文件版本号文件
	/// </summary>
	void WriteVersionFile()
	{
		// Writes the version file first and then the file list, after creating each if it is
		// missing. An AppVersion change then leads to Install instead of starting the game.
		string path = Util.DataPath + Util.AppVersionFile;
		//先创建文件
		if (!File.Exists(path))
		{
			var file = File.Create(path);
			file.Close();
		}
		File.WriteAllText(path, GameVersion.targetVersion.GetVersionTxt());

		string filelistPath = Util.DataPath + Util.AppChecklistFile;
		//先创建文件
		if (!File.Exists(filelistPath))
		{
			var file = File.Create(filelistPath);
			file.Close();
		}
		File.WriteAllText(filelistPath, m_serverFileData);
		Debug.Log("写出版本信息！");

		if (!GameVersion.currentVersion.AppVersion.Equals(GameVersion.targetVersion.AppVersion))
		{
			Install();
		}
        else
        {
			SetInfoText("更新完成马上进入游戏!");
			StartGame();
		}
    }
	/// <summary>
	/// 开始进入游戏
	/// </summary>
	void StartGame()
	{

        // Posted to ThreadManager's main-thread queue. After Lua starts, the view is destroyed and
        // m_view is cleared, so later SetInfoText calls do nothing.
        Manager<ThreadManager>.Instance.QueueOnMainThread(() =>
        {
            m_view.tipTxtTop.text = "正在初始化游戏脚本..";
            Manager<LuaManager>.Instance.InitStart(m_luaPaths.ToArray());
            GameObject.Destroy(m_view.gameObject);
            m_view = null;
			LuaUtil.SetLoggerEnabled(true);
		});
	}
	void Install()
	{
		// The last entry is the installer only when DownloadFiles appended it; a non-.exe name
		// shows the re-download alert. On confirm, the app quits and then launches the downloaded
		// file.
		FileVersion file = m_needDownloadFiles[m_needDownloadFiles.Count - 1];
		if (file.name.EndsWith(".exe"))
		{
			string localPath = Util.DataPath + file.name.Trim();
			if (!File.Exists(localPath))
			{
				ReDownClient("安装包下载失败手动下载吧！本地不存在");
				return;
			}
			UpdateAlert.ShowAlert("安装包下载完成！点击安装！必须要装", "安装", delegate ()
			{
				Debug.Log("开始安装：" + localPath);
				Application.Quit();//和游戏软件冲突所以先关闭游戏
				Process.Start(localPath);
			});
		}
		else
		{
			ReDownClient("安装包下载失败手下载吧！");
		}
	}


	/// <summary>
	/// Each row is name|hash|size|type|level. "lua/a.bundle|h1|1024|1|0" gives size 1024, resType
	/// 1, downloadLevel 0 and localName DataPath + "lua/a.bundle". Empty rows and rows with fewer
	/// than three fields are skipped. Names ending in .apk go under Util.DownLoadDIR instead, and
	/// rows that resolve outside the base folder are logged and dropped. A duplicate name or a bad
	/// number throws, which reaches the caller's catch.
	/// </summary>
	Dictionary<string, FileVersion> FilesVersionHandle(string fileData)
	{
		Dictionary<string, FileVersion> result = new Dictionary<string, FileVersion>();
		string[] rows = fileData.Split('\n');
		string srcPath = Util.STREAMING_ASSETPATH + LuaConst.osDir + "/";
		for (int i = 0; i < rows.Length; i++)
		{
			if (String.IsNullOrEmpty(rows[i])) continue;
			string[] info = rows[i].Split('|');
			if (info.Length < 3) continue;
			string key = info[0];
			FileVersion value = new FileVersion();
			value.hash = info[1].Trim();
			value.name = key;
			value.size = int.Parse(info[2]);
			value.resType = int.Parse(info[3]);
			value.downloadLevel = int.Parse(info[4]);
			int.TryParse(info[4], out value.downloadLevel);
			string baseDir = value.name.EndsWith(".apk") ? Util.DownLoadDIR : Util.DataPath;
			if (!IsUnderFolder(baseDir, key.Trim()))
			{
				Debug.LogError("文件路径无效：" + key);
				continue;
			}
			value.localName = baseDir + key.Trim();
			value.srcName = srcPath + key.Trim();
			result.Add(key, value);
		}
		return result;
	}


	/// <summary>
	/// 不可更新资源做特别检查更新
	/// </summary>
	static string[] filterDownload = new string[]
	{
		"res/prefabs/characters/backadorn",
		"res/prefabs/characters/cloak",
		"res/prefabs/characters/collect",
		"res/prefabs/characters/drop",
		"res/prefabs/characters/monster",
		"res/prefabs/characters/npc",
		"res/prefabs/characters/pass",
		"res/prefabs/characters/pet",
		"res/prefabs/characters/ui",
		"res/prefabs/characters/weapon",
		"res/prefabs/characters/wings",
		"res/prefabs/characters/mount",
		"res/artassets/characters/backadorn",
		"res/artassets/characters/cloak",
		"res/artassets/characters/collect",
		"res/artassets/characters/drop",
		"res/artassets/characters/monster",
		"res/artassets/characters/npc",
		"res/artassets/characters/pass",
		"res/artassets/characters/pet",
		"res/artassets/characters/ui",
		"res/artassets/characters/weapon",
		"res/artassets/characters/wings",
		"res/artassets/characters/playerfashion",
		"res/artassets/characters/mount",
	};

	/// <summary>
	/// Recursively deletes each folder in filterDownload under Util.DataPath, skipping folders that
	/// don't exist.
	/// </summary>
	public static void Deletefilter()
	{
		foreach (string str in filterDownload)
		{
			string path = Util.DataPath + "/" + str;
			if (Directory.Exists(path))
			{
				Directory.Delete(path, true);
			}
		};
	}

	/// <summary>
	/// Recursively removes the res folder under AppConst.ResourcePath if it exists.
	/// </summary>
	public static void ClearAllResReStart()
	{
		if (Directory.Exists(AppConst.ResourcePath + "/res"))
		{
			Directory.Delete(AppConst.ResourcePath + "/res", true);
		}
	}

	/// <summary>
	/// 检查
	/// </summary>
	/// <param name="name"></param>
	/// <returns></returns>
	bool FilterCheck(string name)
	{
		// Matching is by prefix, so the npc entry also catches "res/prefabs/characters/npcs/x".
		foreach (string str in filterDownload)
		{
			if (name.StartsWith(str))
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Skips filtered names, and skips the install file while AppVersion is unchanged. A file is
	/// needed when it is missing, absent from the local list, or has a different hash; a stale file
	/// is deleted first. Returns the summed sizes of the needed files.
	/// </summary>
	int GetNeedDownloadFiles(List<FileVersion> result)
	{
		int totalBytes = 0;
		//各存储平台区别处理
		string destPath = Util.DataPath;

		foreach (KeyValuePair<string, FileVersion> kvp in m_ServerFiles)
		{
			//安装包的不可更新资源特别做处理不自动更新
			if (FilterCheck(kvp.Value.name))
			{
				continue;
			}
			//最新安装包不用检查
			if (kvp.Value.name.EndsWith(Util.AppInstallFile) && GameVersion.currentVersion.AppVersion.Equals(GameVersion.targetVersion.AppVersion))
			{
				continue;
			}
			string localPath = (destPath + kvp.Value.name).Trim();

			string folder = System.IO.Path.GetDirectoryName(localPath);
			// Creates the parent folder up front so the later download has a destination
			// directory.
			if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

			bool exist = File.Exists(localPath);
			bool downNew = !File.Exists(localPath);

			if (exist)
			{
				FileVersion localVersion;
				if (m_LocalFiles != null && m_LocalFiles.TryGetValue(kvp.Value.name, out localVersion))
				{
					downNew = !(kvp.Value.hash.Equals(localVersion.hash));
					if (downNew)
					{
						File.Delete(localPath);
					}
				}
				else
				{
					downNew = true;
				}
			}
			if (downNew)
			{
				result.Add(m_ServerFiles[kvp.Key]);
				totalBytes += kvp.Value.size;
			}

		}

		return totalBytes;
	}

	/// <summary>
	/// The root gets a trailing separator so "/data" doesn't match "/data2/x". "../x" under
	/// "/game/data/" resolves to "/game/x", which gives false. An empty or null baseDir means the
	/// current directory, and any exception gives false.
	/// </summary>
	static bool IsUnderFolder(string baseDir, string relative)
	{
		try
		{
			string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
			{
				root += Path.DirectorySeparatorChar;
			}
			string full = Path.GetFullPath((baseDir ?? string.Empty) + relative);
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
		catch (Exception)
		{
			return false;
		}
	}

	void SetInfoText(string str)
	{
		if (m_view != null)
		{
			m_view.tipTxtTop.text = str;
		}
	}

	/// <summary>
	/// Only shows an alert whose button opens WebUrl + osDir; the update flow does not continue
	/// from here.
	/// </summary>
	void ReDownClient(string content)
	{
		UpdateAlert.ShowAlert(content, "重下端", delegate ()
		{
			Debug.Log("重新下载");
			Application.OpenURL(AppConst.WebUrl + LuaConst.osDir);
		});
	}
}

/// <summary>
/// Polled by the queue. The first Update starts the download on a worker via RunAsync, and later
/// calls return at once. The completion handler deletes a partial file on error and sets
/// m_isFailed, then sets m_isFinish, which IsDone reports.
/// </summary>
class UpdateDownLoadTask : TaskQueueManager.ITask
{

	public string m_Url;
	public string m_Path;
	private bool m_isLoading = false;
	private bool m_isFinish = false;
	public bool m_isFailed = false;
	public UpdateDownLoadTask(string url, string path)
	{
		this.m_Url = url;
		this.m_Path = path;
	}
	public override void Update()
	{
		if (m_isLoading) return;
		m_isLoading = true;
		Debug.Log("开始下载：url " + m_Url + "   " + m_Path);
		Manager<ThreadManager>.Instance.RunAsync(()=> {
			Stopwatch sw = new Stopwatch();
			using (WebClient wc = new WebClient())
			{
				sw.Start();
				wc.DownloadFileCompleted += (object sender, System.ComponentModel.AsyncCompletedEventArgs e) =>
				{
					sw.Reset();
					if (e.Error != null)
					{
						File.Delete(m_Path);
						m_isFailed = true;
					}
					m_isFinish = true;
				};
				// A null proxy makes WebClient connect directly.
				wc.Proxy = null;
				wc.DownloadFileAsync(new Uri(m_Url), m_Path);
			}
		});
	}

	public override bool IsDone()
	{
		return m_isFinish;
	}
}
