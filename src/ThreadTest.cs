/*
 * Starts an asynchronous WebClient file download in Start and logs a transfer rate from each
 * progress event. It then waits on the calling thread for about one second for the first progress
 * report, and logs a timeout message if none has arrived.
 */
using DG.Tweening;
using System;
using System.Diagnostics;
using System.Net;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ThreadTest : MonoBehaviour {
    public ThreadTest() { }
    private void Start()
    {
        string url = @"http://localhost:80/res/Win/lua/Game/main.lua?v=20172326112352";
        string file = @"D:/main.lua";
        System.Diagnostics.Stopwatch sw = new Stopwatch();
        using (WebClient client = new WebClient())
        {
            sw.Start();
            // Set by the progress handler and polled by the wait loop below, which exits as soon
            // as it becomes true.
            bool change = false;
            client.DownloadProgressChanged += delegate (object sender, DownloadProgressChangedEventArgs e)
            {
                change = true;
                //（e.BytesReceived / 1024d）增量  /sw.Elapsed.TotalSeconds 1000毫秒持续时间单位流逝
                double changeRate = (e.BytesReceived / 1024d) / sw.Elapsed.TotalSeconds;
                // Example: 2048 bytes received after 0.5 s logs a rate of 4 (KB per second).
                UnityEngine.Debug.Log("下载速度   -> " + changeRate + url + "     " + file);

                if (e.ProgressPercentage == 100 && e.BytesReceived == e.TotalBytesToReceive)
                {
                    sw.Reset();
                    UnityEngine.Debug.Log("线程下载完成   ->" + url + "     " + file);
                }
            };

            DateTime dt = DateTime.Now;
            client.DownloadFileAsync(new Uri(url), file);
            while (!change)
            {
                System.Threading.Thread.Sleep(10);
                TimeSpan sp = DateTime.Now - dt;
                UnityEngine.Debug.Log("System.DateTime.Now" + sp.TotalMilliseconds);
                // Polls every 10 ms and gives up once more than 1000 ms have passed without a
                // progress event.
                if (sp.TotalMilliseconds > 1000)
                    break;
            }
            if (!change)
            {
                UnityEngine.Debug.Log("超时");
            }
        }
    }
    void Update () {
		
	}
}
