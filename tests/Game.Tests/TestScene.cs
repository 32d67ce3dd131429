/*
 * Base for the scene tests: each test gets a fresh scene with fixed paths and timescale, and
 * disposal clears the scene again and runs one frame.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Opens a fresh scene for each test: the engine stand-in's state is static, as Unity's is.</summary>
public abstract class SceneTest : IDisposable
{
    protected SceneTest()
    {
        Application.dataPath = AssetsPath;
        // Uses a separate folder for each test process.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
        Time.timeScale = 1f;
        Engine.ClearScene();
    }

    public static string AssetsPath
    {
        get
        {
            // Walks up from the test binaries to the first folder that holds both Assets and src.
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, "Assets")) && Directory.Exists(Path.Combine(dir.FullName, "src")))
                    return Path.Combine(dir.FullName, "Assets");
            throw new DirectoryNotFoundException("Assets");
        }
    }

    public virtual void Dispose()
    {
        Engine.ClearScene();
        Engine.Frame();
    }
}
