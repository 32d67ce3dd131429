// The start: plays the engine's part. Points the engine stand-in at Assets/, opens the first scene by
// creating the game's start object, and runs the frame call until the game quits or --frames N is reached,
// then sends the scene OnApplicationQuit.
// Frames follow the clock, as the player's do (Application.targetFrameRate), so that the game's waits meet
// real transfers. --web-host 127.0.0.1:PORT points the addresses the game names at the stand-in server
// (Engine.WebHost); --update and --sdk start a hot-update build (AppConst.UpdateMode and LuaBundleMode; --sdk
// also SDKModel, on a device whose SDK is the stand-in); --pc opens the PC launcher's scene
// (UpdateInternalController, on the Windows player) instead. The working folder is the data folder's parent,
// the player's own folder, where game_config.xml's plain paths start.
using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Threading;
using QuadeNo;
using QuadeNo.Controller;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = int.MaxValue;
        string dataPath = null;
        bool pc = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--frames" && i + 1 < args.Length) frames = int.Parse(args[++i]);
            else if (args[i] == "--data" && i + 1 < args.Length) dataPath = args[++i];
            else if (args[i] == "--web-host" && i + 1 < args.Length) Engine.WebHost = args[++i];
            else if (args[i] == "--pc") pc = true;
            else if (args[i] == "--update" || args[i] == "--sdk")
            {
                AppConst.UpdateMode = AppConst.LuaBundleMode = true;
                AppConst.SDKModel = args[i] == "--sdk";
                if (AppConst.SDKModel) com.sdk.hml.HMLMainActivity.Register();
            }
        }
        Application.dataPath = Path.GetFullPath(dataPath ?? FindAssets());
        Application.persistentDataPath = Path.Combine(Application.dataPath, "..", ".run", "persistent");
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.dataPath));

        // The first scene: its start object.
        if (pc)
        {
            Application.platform = RuntimePlatform.WindowsPlayer;
            new GameObject("Launcher").AddComponent<UpdateInternalController>();
        }
        else
        {
            new GameObject("Main").AddComponent<StartController>();
        }

        var clock = Stopwatch.StartNew();
        for (int frame = 0; frame < frames && !Engine.QuitRequested; frame++)
        {
            Engine.Frame(1f / Application.targetFrameRate);
            int ahead = (int)((frame + 1) * 1000L / Application.targetFrameRate - clock.ElapsedMilliseconds);
            if (ahead > 0) Thread.Sleep(ahead);
        }
        Engine.Broadcast("OnApplicationQuit");
        Debug.Log("host: stopped after " + Time.frameCount + " frames");
        return 0;
    }

    static string FindAssets()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            if (Directory.Exists(Path.Combine(dir.FullName, "Assets")) && Directory.Exists(Path.Combine(dir.FullName, "host")))
                return Path.Combine(dir.FullName, "Assets");
        }
        return "Assets";
    }
}
