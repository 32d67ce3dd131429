// The start: plays the engine's part. Points the engine stand-in at Assets/, opens the first scene by
// creating the game's start object, and runs the frame call until the game quits or --frames N is reached.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = int.MaxValue;
        string dataPath = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--frames" && i + 1 < args.Length) frames = int.Parse(args[++i]);
            else if (args[i] == "--data" && i + 1 < args.Length) dataPath = args[++i];
        }
        Application.dataPath = Path.GetFullPath(dataPath ?? FindAssets());
        Application.persistentDataPath = Path.Combine(Application.dataPath, "..", ".run", "persistent");

        // The first scene. Its start object comes with the game's start (UpdateController); until then
        // the scene is empty.

        for (int frame = 0; frame < frames && !Engine.QuitRequested; frame++)
        {
            Engine.Frame(1f / 30f);
        }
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
