/*
 * Drives the loading screen shown while the game checks for and downloads updated resources, and
 * then starts Lua. InitUI builds the loader view and must run before Inititalize, which uses
 * m_view and go. Inititalize shows the view, routes UpdateManager events to text, progress and
 * alerts, and then starts either SDK initialization or the update flow. In SDK mode a successful
 * init calls initPhp, which posts a version request, stores the reply in AppConst and in static
 * fields, and starts UpdateManager. When the download completes, GameStart is queued. The static
 * getSpareUrl uses the reply's domain list to spread failed downloads over spare hosts.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
using System.Timers;
using QuadeNo.Controller;
using QuadeNo.Managers;
using UnityEngine.UI;
using UnityEngine.Events;
using LuaState = LuaInterface.LuaState;

namespace QuadeNo
{

    public class UpdateController
    {
        /// <summary>
        /// Set on the first SDK init callback so later callbacks are ignored; onInitSDKFaild clears
        /// it before asking again.
        /// </summary>
        bool sdkFlag = false;

        /// <summary>
        /// Format strings: m_tip1 and m_tip4 take a label and a percent with two decimals, m_tip2
        /// takes done size, total size and speed, and m_tip3 takes a size string placed inside a
        /// colour tag.
        /// </summary>
        private string m_tip1 = "解壓素材：{0} {1:f2}%（此過程不消耗流量）";
        private string m_tip2 = "正在下載資源：({0}/{1}) {2:f2}K/s";
        private string m_tip3 = "遊戲有新內容，立即更新體驗！\n(資源大小為<color=#008e0d>{0}</color>，建議在WiFi網路下更新)";
        private string m_tip4 = "解壓遊戲包內容：{0} {1:f2}%（此過程不消耗流量）";
        private UpdateView m_view;

        private GameObject go;

        private float luaProgress;

        public UpdateController()
        {}

       
        public static float time = 0;
        /// <summary>
        /// Logs seconds since startup minus the static time, which stays 0 unless assigned, so the
        /// value is plain time since launch.
        /// </summary>
        public static void flagTime(string msg)
        {
            Debug.Log(msg + " ---> " + (Time.realtimeSinceStartup - time));
        }

        //初始化界面
        public void InitUI()
        {
            Debug.Log(Time.realtimeSinceStartup + "---UpdateController--Inititalize---load");
            go = null;

            if (null == go)
            {
                // Loads the prefab from Resources and then replaces go with a hidden instance of
                // it, which Inititalize later activates.
                go = Resources.Load<GameObject>("Loading/Prefabs/Loader");
            }
            go = GameObject.Instantiate<GameObject>(go);
            go.name = "loading_go";
            go.gameObject.SetActive(false);

            m_view = go.GetComponent<UpdateView>();
            m_view.versionTxt.text = "";
            m_view.SetProgress(0, 0);
            Debug.Log(Time.realtimeSinceStartup + "---UpdateController--Inititalize---loadComplete");
        }


        public void Inititalize()
        {
            // The handlers below are added with +=, so each call adds another subscription and a
            // second call would make each handler run twice.
            go.gameObject.SetActive(true);

            //游戏更新的相关事件
            UpdateManager.Instance.OnFirstProgress += OnFirstProgress;
            UpdateManager.Instance.OnFirstComplete += OnFirstComplete;
            UpdateManager.Instance.OnVersionComplete += OnVersionComplete;
            UpdateManager.Instance.OnInstallAlertTip += OnInstallAlertTip;
            UpdateManager.Instance.OnMoveResourceProgress += OnMoveResourceProgress;
            UpdateManager.Instance.OnDownLoadProgress += OnDownLoadProgress;
            UpdateManager.Instance.OnDownLoadComplete += OnDownLoadComplete;
            UpdateManager.Instance.OnCheckVersion += (str, p) =>
            {
                m_view.tipTxtTop.text = str;
                m_view.SetProgress(p, 0.5f);
            };
            // UpdateManager raises OnStartCheck and then receives StartCheck back through this
            // controller.
            UpdateManager.Instance.OnStartCheck += () =>
            {
                UpdateManager.Instance.StartCheck();
            };

            UpdateManager.Instance.OnDownLoadFailed += (str, showAlert) =>
            {
                if (showAlert)
                {
                    UpdateAlert.ShowAlert("您的網路狀態不佳，請檢查網路後重試\n是否重試？", "重 試",
                        () =>
                        {
                            // The retry repeats the step that fails here: the version request in
                            // SDK mode, or startGame otherwise.
                            if (AppConst.SDKModel)
                            {
                                initPhp();
                            }
                            else
                            {
                                UpdateManager.Instance.startGame();
                            }
                        });
                }
                else
                {
                    Debug.Log("檔下載失敗:" + str);
                }
            };

            //开始更新初始化过程
            if (AppConst.SDKModel)
            {
                // The handler is subscribed before ReqInitSDK so the result can't arrive before
                // something is listening.
                JunHaiSDKProxy.onInitSdkEvent += (bool result) =>
                {
                    if (sdkFlag)
                    {
                        return;
                    }
                    sdkFlag = true;
                    flagTime("初始SDK完畢" + result);
                    if (result == false)
                    {
                        onInitSDKFaild();
                    }
                    else
                    {
                        initPhp();
                    }

                };
                JunHaiSDKProxy.ReqInitSDK();
            }
            else
            {
                UpdateManager.Instance.startGame();
            }
            Debug.Log("SDK status " + JunHaiSDKProxy.junHaiSDKInit);
        }

        void onInitSDKFaild()
        {
            UpdateAlert.ShowAlert("您的網路狀態不佳，請檢查網路設置\n是否重試？", "重 試",
                    () =>
                    {
                        sdkFlag = false;
                        JunHaiSDKProxy.ReqInitSDK();
                    });

        }

        public static System.Collections.ArrayList domainList;

        /// <summary>
        /// Maps a download name to spareIndex * 1000 + retryCount. For example, 2005 means spare
        /// domain 2 on the fifth retry.
        /// </summary>
        private static Dictionary<string, int> erroLog = new Dictionary<string, int>();
        private static int cdnSpareCount = 0;
        /// <summary>
        /// Starts at (0 + 1) * 2 = 2 until initPhp recomputes it from the domain list.
        /// </summary>
        private static int maxRetryTimes = (cdnSpareCount + 1) * 2;
        private string domain;
        private static string baseUrl = "http://client-fml.gameservice.example";
        private static string cdnUrl = "http://cdn-fml.gameservice.example";

        void initPhp()
        {
            Hashtable json = new Hashtable();
            json.Add("appVer", Application.version);
            json.Add("codeVer", "81203");
            json.Add("imgSub", "1");
            json.Add("osCode", JunHaiSDKProxy.GetOsCode());
            json.Add("platform", JunHaiSDKProxy.PLATFORM_NAME);

            Manager<NetPhpManager>.Instance.SendPost(json, "client", "get_version",
                (data) =>
                {
                    try
                    {
                        // The raw reply is stored before parsing, so it is kept even when the code
                        // check or parsing fails.
                        AppConst.versionData = data;

                        Hashtable jsonTab = MiniJsonExtensions.hashtableFromJson(data);

                        // Any code other than 1000 leads to the retry alert. A missing key or a
                        // bad cast also throws into the catch below and ends the same way.
                        if (jsonTab.Contains("code") && Convert.ToInt32(jsonTab["code"]) == 1000)
                        {
                            Hashtable dataTab = (Hashtable) jsonTab["data"];

                            JunHaiSDKProxy.SetPlatform((string) dataTab["platform"]);
                            JunHaiSDKProxy.SetHtPlatform((string) dataTab["htPlatform"]);
                            AppConst.VerifyApp = int.Parse(dataTab["verifyApp"].ToString()) == 1;
                            AppConst.forceUpdate = int.Parse(dataTab["force"].ToString()) == 1;

                            Debug.Log("強更" + dataTab["force"].ToString() + " " + AppConst.forceUpdate+ " zfinfo" + dataTab["zfinfo"]);

                            flagTime("php回檔 startGame開始遊戲");


                            UpdateManager.Instance.serverMD5 = (string)dataTab["md5"];

                            domainList = (ArrayList)dataTab["domain"];
                            cdnSpareCount = domainList != null ? domainList.Count : 0;
                            // With two spare domains this gives (2 + 1) * 3 = 9 attempts per file
                            // before getSpareUrl returns null.
                            maxRetryTimes = (cdnSpareCount + 1) * 3;

                            string url = (string)dataTab["resUrl"];
                            string webUrl = WWW.UnEscapeURL(url);
                            Debug.Log("熱更新資源位址：" + webUrl);
                            AppConst.WebUrl = webUrl;
                            // For two special app versions, the resource address from the server
                            // is replaced by a fixed test address chosen by platform.
                            if (Application.version == "99.99.99")
                            {
                                if (Application.platform == RuntimePlatform.Android)
                                {
                                    AppConst.WebUrl =
                                        "http://client-test.gameservice.example/update/resource/public/81203/android";
                                }
                                else
                                {
                                    AppConst.WebUrl =
                                        "http://client-test.gameservice.example/update/resource/public/81203/ios";
                                }
                            }
                            
                            if (Application.version == "88.88.88")
                            {
                                if (Application.platform == RuntimePlatform.Android)
                                {
                                    AppConst.WebUrl =
                                        "http://client-test.gameservice.example/update/resource/public/81204/android";
                                }
                                else
                                {
                                    AppConst.WebUrl =
                                        "http://client-test.gameservice.example/update/resource/public/81204/ios";
                                }
                            }

                            Manager<UpdateManager>.Instance.startGame();
                        }
                        else
                        {
                            Debug.Log("獲取版本失敗:" + data);
                            onPhpFaild();
                        }
                    }
                    catch (Exception)
                    {
                        Debug.Log("解析失敗:" + data);
                        onPhpFaild();
                    }
                });
        }

        /// <summary>
        /// The retry reposts the whole version request.
        /// </summary>
        void onPhpFaild()
        {
            UpdateAlert.ShowAlert("初始化網路失敗，請檢查網路設置\n是否重試？", "重 試",
                (() =>
                {
                    initPhp();
                }));
        }

        /// <summary>
        /// Coroutine that adds 0.01 to the fill every half second and never ends.
        /// </summary>
        IEnumerator test()
        {
            while (true)
            {
                yield return new WaitForSeconds(0.5f);
                m_view.SetProgress(m_view.progressImg.fillAmount + 0.01f, 0.5f);
            }
        }

        private void UpdateVersionText()
        {
            if (GameVersion.currentVersion != null)
            {
                m_view.versionTxt.text = GameVersion.currentVersion.GetVersionTxtEx();
            }
        }


        //更新后的版本信息,相差资源比较大时给玩家警告提示
        private void OnVersionComplete()
        {
            UpdateVersionText();
			// The threshold uses the scaled size from getVirtualSize, not raw bytes. A raw 12 MB
			// scales to 8.4 MB and starts without an alert, while a raw 20 MB scales to 14 MB and
			// waits for the player to confirm. A total of zero or less starts nothing here.
			int bytes = UpdateManager.Instance.DownloadTotalBytes;
			if (bytes > 0){
				float mb = (getVirtualSize(bytes) >> 10) / 1024.0f;//需要解压的量
				if(mb<=10){
					UpdateManager.Instance.StartDownloadUpdate();
					return;
				}
				string szTips = string.Format(m_tip3,GetBytesUnitStr(bytes));
				UpdateAlert.ShowAlert(szTips, "確定", delegate {
					UpdateManager.Instance.StartDownloadUpdate();
				});
			}
		}
		
		/// <summary>
		/// Scales a byte count by 0.7 when it is above 10 MB and by 0.48 otherwise. 20,971,520
		/// bytes (20 MB) gives 14,680,064, and 5 MB gives about 2,516,582. The shift by 10 drops
		/// bytes below a whole KB before the MB test.
		/// </summary>
		int getVirtualSize(int size){
			float mb = (size >> 10) / 1024.0f;//需要解压的量
			double vSize = 0;
			if(mb>10){
				vSize = System.Math.Floor (size * 0.7f);
			} else {
				vSize = System.Math.Floor (size * 0.48f);
			}
			return (int)vSize;
		}

        //解压资源的进度
        private void OnFirstProgress(float progress, string tip)
        {
            m_view.tipTxtBom.text = string.Format(m_tip1, tip, progress * 100);
            m_view.SetProgress(progress, 0.5f);
        }
        //移动资源的进度 "解压遊戲包內容：{0} {1}%";
        private void OnMoveResourceProgress(float progress, string tip)
        {
            m_view.tipTxtBom.text = string.Format(m_tip4, tip, progress * 100);
            m_view.SetProgress(progress, 0.5f);
        }

        //解压资源完成
        private void OnFirstComplete()
        {
            m_view.tipTxtBom.text = "正在連結伺服器，請稍候！（該步驟不消耗流量）";
            UpdateVersionText();
        }

        //文件下载进度
        private void OnDownLoadProgress()
        {
            // Both sizes shown are scaled through GetBytesUnitStr, but the bar uses the raw ratio
            // bytes / total.
            int total = UpdateManager.Instance.DownloadTotalBytes;
            int bytes = UpdateManager.Instance.CurdownloadBytes;

            double downLoadSize = UpdateManager.Instance.DownloadSecondByte;
            String tipText = GetBytesUnitStr(bytes);
            float progress = (float)bytes / total;


            m_view.SetProgress(progress, 0.5f);
            // Download type 2 shows only a whole percent. Other types show sizes and speed.
            if (UpdateManager.Instance.curdownLoadType == 2)
            {
                m_view.tipTxtBom.text = "正在下載資源： " + Mathf.Floor(progress * 100) + "%";
            }
            else
            {
                m_view.tipTxtBom.text = string.Format(m_tip2, GetBytesUnitStr(bytes),
                    GetBytesUnitStr(total), (downLoadSize));
            }
        }

        //下载文件完成
        private void OnDownLoadComplete()
        {
            if (null != m_view)
            {
                UpdateVersionText();
                m_view.SetProgress(1, 0.5f);
                m_view.tipTxtTop.text = "獲取版本資訊成功，正在準備資源，請稍候";
            }

            // GameStart is passed to ThreadManager's main-thread queue instead of being called
            // directly.
            ThreadManager.Instance.QueueOnMainThread(() =>
            {
                GameStart();
            });
        }

        // 游戏开始
        void GameStart()
        {
            m_view.tipTxtTop.text = "歡迎來到《焚情訣》，體驗最夢幻的仙俠世界";
            // This local time shadows the static field and only measures how long InitStart takes.
            float time = Time.realtimeSinceStartup;
            Manager<LuaManager>.Instance.InitStart();
            Debug.Log("載入Lua程式消耗：" + (Time.realtimeSinceStartup - time) + "s");
        }

        /// <summary>
        /// 设置加载的进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerHandler(object sender, ElapsedEventArgs e)
        {
            // Each tick adds 2 percent, so 50 ticks fill the bar.
            luaProgress += 2;
            Debug.Log("進度：" + luaProgress);
            m_view.tipTxtTop.text = "正在載入程式...";
            m_view.tipTxtBom.text = string.Empty;
            m_view.SetProgress(luaProgress / 100f, 0.5f);
        }

        //安装提示
        private void OnInstallAlertTip()
        {
            Manager<ThreadManager>.Instance.QueueOnMainThread(()=> {
                PhoneUtil.restartApplication();
                Debug.Log("restartApplication");
            });
        }

        /// <summary>
        /// The shown size is the scaled one. For 100,000 bytes it is 48,000, which is under 0.1 MB,
        /// so 48,000 / 1024 gives "46.9K". Larger values are shown in MB with one decimal.
        /// </summary>
        private string GetBytesUnitStr(int size)
        {
            int downTotal = getVirtualSize(size);

            float t = (downTotal >> 10) / 1024.0f;
            string text = string.Empty;
            if (t < 0.1)
            {
                t = downTotal / 1024.0f;
                // 以 KB 为单位
                text = string.Format("{0:f1}K", t);
            }
            else
            {
                // 以 MB 为单位
                text = string.Format("{0:f1}M", t);
            }
            return text;
        }

        // 下载失败时获取备用地址，记录值 = 备用域名序号 * 1000 + 重试次数
        public static string getSpareUrl(string name)
        {
            // On the first failure for a name, a record of 0 is stored and the primary address is
            // returned.
            int record = 0;
            if (!erroLog.TryGetValue(name, out record))
            {
                erroLog[name] = 0;
                return AppConst.WebUrl + "/";
            }

            // Trace with two spare domains and a maximum of 9. Record 0 becomes 1001 and uses
            // domain entry 0. Then 2002 uses entry 1. Then 3003 exceeds the spare count, so the
            // record resets to 3 and the primary is used. The cycle repeats until retryCount
            // reaches 9.
            int spareIndex = record / 1000 + 1;
            int retryCount = record % 1000 + 1;
            // The new record is saved before the limit checks, so every later call for this name
            // keeps returning null.
            erroLog[name] = spareIndex * 1000 + retryCount;

            if (retryCount >= maxRetryTimes)
            {
                return null;
            }
            if (spareIndex > cdnSpareCount || retryCount > maxRetryTimes)
            {
                erroLog[name] = retryCount;
                return AppConst.WebUrl + "/";
            }
            // Swaps the CDN host prefix for the base host, then puts the chosen domain entry after
            // each "fml" in the address.
            return AppConst.WebUrl.Replace(cdnUrl, baseUrl).Replace("fml", "fml-" + domainList[spareIndex - 1]) + "/";
        }


        private static Hashtable reportTab = new Hashtable();
        public static void warnReport(string msg,string jsonStr,WarnLevel warnLevel)
        {

            // Outside SDK mode the report is only logged. In SDK mode nothing further happens
            // after the log.
            Debug.Log("上報：" + msg);
            if ( !AppConst.SDKModel)
            {
                return;
            }
	
        }
	
    }
}
