/*
 * Tests the archive helpers and the game's start and update flow. The archive tests check that
 * ZIP, LZMA and FDK each restore their input byte for byte. The flow tests serve a folder through
 * a local WebServer as the CDN and add the start controller as the host would. They then run
 * frames until Lua starts or an alert shows, and check the requested paths and the files written
 * under Util.DataPath. NewLaunch imitates a process restart by clearing the scene and static
 * tables through reflection, while Dispose restores the static settings the tests change.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using QuadeNo;
using QuadeNo.Controller;
using QuadeNo.Managers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : SceneTest
{
    static string NewDir(string name)
    {
        // Each call deletes and recreates the folder, so a test starts from an empty one even
        // after an earlier run left files.
        string dir = Path.Combine(Application.persistentDataPath, name);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void ZipLzmaAndFdkRoundTripAFileAndAFolder()
    {
        string dir = NewDir("archives");
        string src = Path.Combine(dir, "pack", "data.bytes");
        Directory.CreateDirectory(Path.Combine(dir, "pack", "sub"));
        // The pattern repeats every 251 bytes (i = 251 gives 1757 % 251 = 0), so it compresses
        // well, which the LZMA size check depends on.
        byte[] data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7 % 251)).ToArray();
        File.WriteAllBytes(src, data);
        File.WriteAllText(Path.Combine(dir, "pack", "sub", "main.lua"), "print('hi')");

        long zipRead = 0, zipTotal = 0;
        ZIPHelper.CompressFileZIP(src, dir + "/data.zip", (r, t) => { });
        // The last progress report must give both read and total as the full 20000 bytes.
        ZIPHelper.DecompressFileZIP(dir + "/data.zip", dir + "/unzipped", (r, t) => { zipRead = r; zipTotal = t; });
        Assert.Equal(data, File.ReadAllBytes(dir + "/unzipped"));
        Assert.Equal(data.Length, zipRead);
        Assert.Equal(data.Length, zipTotal);

        LZMAHelper.CompressFileLZMA(src, dir + "/data.lzma", (i, o) => { });
        Assert.True(new FileInfo(dir + "/data.lzma").Length < data.Length);
        LZMAHelper.DecompressLZMA(dir + "/data.lzma", dir + "/unlzma", (i, o) => { });
        Assert.Equal(data, File.ReadAllBytes(dir + "/unlzma"));

        float last = 0;
        // Only .bytes and .lua files are packed. Unpacking recreates the pack folder, subfolder
        // included, under out, and the final progress value must be exactly 1.
        FDKPackage.FDKCompressFolder(Path.Combine(dir, "pack"), dir + "/pack.fdk", new[] { ".bytes", ".lua" }, (v, n) => { });
        FDKPackage.FDKDecompressFolder(dir + "/pack.fdk", dir + "/out", (v, n) => last = v);
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, "out", "pack", "data.bytes")));
        Assert.Equal("print('hi')", File.ReadAllText(Path.Combine(dir, "out", "pack", "sub", "main.lua")));
        Assert.Equal(1f, last);
    }

    [Fact]
    public void FdkRefusesAMissingFolderOrArchive()
    {
        string dir = NewDir("fdk-missing");
        // Assert.Throws matches the exact type, so both calls must throw a plain Exception rather
        // than a subtype.
        Assert.Throws<Exception>(() => FDKPackage.FDKCompressFolder(dir + "/none", dir + "/none.fdk", new[] { ".bytes" }, (v, n) => { }));
        Assert.Throws<Exception>(() => FDKPackage.FDKDecompressFolder(dir + "/none.fdk", dir + "/out", (v, n) => { }));
    }

    // ---- the start and the update flow, against the stand-in CDN and PHP service ----

    WebServer server;
    string workDir;

    public StartTests()
    {
        NewLaunch();
        // Data downloaded in earlier runs is removed, so each test begins as a fresh install.
        if (Directory.Exists(Util.DataPath)) Directory.Delete(Util.DataPath, true);
    }

    /// <summary>A new launch of the game, as a new process: the last one's scene, managers, download records and
    /// loaded bundles go; its data stays.</summary>
    static void NewLaunch()
    {
        Engine.ClearScene();
        // DestroyImmediate removes the root at once, so a launch in the same frame cannot find the
        // old one.
        var old = GameObject.Find("QuadeNo");
        if (old) UnityEngine.Object.DestroyImmediate(old);
        // Each closed Manager<T> has its own static m_managers dictionary. It is therefore reached
        // through the base type of every manager class in the game assembly and cleared one by
        // one.
        foreach (var t in typeof(UpdateManager).Assembly.GetTypes())
            if (t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(Manager<>))
                ((IDictionary)t.BaseType.GetField("m_managers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        ((IDictionary)typeof(UpdateController).GetField("erroLog", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        // The loaded-bundle table is copied to a list before unloading, so it is not enumerated
        // while Unload may change it. Unload(false) keeps any assets already loaded from a bundle.
        var bundles = (IDictionary)typeof(AssetBundle).GetField("s_Files", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        foreach (AssetBundle b in bundles.Values.Cast<AssetBundle>().ToList()) b.Unload(false);
    }

    public override void Dispose()
    {
        NewLaunch();
        base.Dispose();
        if (server != null) server.Dispose();
        if (workDir != null) Directory.SetCurrentDirectory(workDir);
        Engine.WebHost = null;
        // Puts the static settings the launches change back to the values the other tests expect,
        // platform included.
        AppConst.UpdateMode = AppConst.LuaBundleMode = AppConst.SDKModel = false;
        AppConst.WebUrl = "http://cdn-fml.gameservice.example";
        AppConst.ResourcePath = string.Empty;
        Application.platform = RuntimePlatform.Android;
    }

    void Serve(string folder)
    {
        if (server != null) server.Dispose();
        // A new server replaces any running one, and its address becomes Engine.WebHost, where the
        // game's requests go.
        server = new WebServer(folder, 0);
        Engine.WebHost = server.Address;
    }

    /// <summary>Runs frames (some ten times faster than real time, so that the game's waits meet real transfers) until done.</summary>
    static bool Run(Func<bool> done, int maxFrames = 3000)
    {
        // The short sleep per frame lets real transfers progress between frames. With the default
        // 3000 frames, this allows at least about 9 seconds of real time.
        for (int i = 0; i < maxFrames && !done(); i++)
        {
            Engine.Frame();
            Thread.Sleep(3);
        }
        // Checking once more after the loop counts a condition met on the last frame.
        return done();
    }

    static bool LuaStarted() { return Manager<LuaManager>.Instance.Starting; }

    /// <summary>Opens the first scene as the host does, for a hot-update build, and returns its loading view.</summary>
    static UpdateView Launch(bool sdk = false)
    {
        // Hot-update and Lua-bundle modes are set before the controller is added; one frame later
        // the loading view exists.
        AppConst.UpdateMode = AppConst.LuaBundleMode = true;
        AppConst.SDKModel = sdk;
        new GameObject("Main").AddComponent<StartController>();
        Engine.Frame();
        return GameObject.Find("loading_go").GetComponent<UpdateView>();
    }

    /// <summary>
    /// The newer version. After an installed-version launch, a launch against it downloads its
    /// changed files.
    /// </summary>
    static string Cdn { get { return Path.Combine(AssetsPath, "CDN"); } }
    static string Installed { get { return Path.Combine(AssetsPath, "StreamingAssets", "Android"); } }

    /// <summary>A CDN folder on the installed version: the install package's version bundle and files.</summary>
    static string InstalledCdn() { return CopyOf(Installed, "cdn-installed"); }

    static string CopyOf(string folder, string name)
    {
        string dir = NewDir(name);
        foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(dir, Path.GetRelativePath(folder, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
        return dir;
    }

    /// <summary>The state a first launch on the installed version leaves: then the next launch updates.</summary>
    void LaunchedBefore()
    {
        // A first launch against a copy of the installed files has nothing to update. After
        // NewLaunch its data remains, and the CDN then serves the newer version.
        Serve(InstalledCdn());
        Launch();
        Assert.True(Run(LuaStarted));
        NewLaunch();
        Serve(Cdn);
    }

    [Fact]
    public void LaunchOnTheServersVersionGoesStraightToLua()
    {
        Serve(InstalledCdn());
        Launch();
        Assert.True(Run(LuaStarted));
        // When the versions match, only update.png is requested, and it is saved into the data
        // folder.
        Assert.Equal(new[] { "/update.png" }, server.Requests);
        Assert.Equal(File.ReadAllBytes(Installed + "/update.png"), File.ReadAllBytes(Util.DataPath + "update.png"));
    }

    [Fact]
    public void LaunchAgainstANewerVersionDownloadsTheChangedFilesThenStartsLua()
    {
        LaunchedBefore();
        Launch();
        Assert.True(Run(LuaStarted));
        // Sorted ordinally because download order is not part of the check: the two changed Lua
        // files and update.png are all that is fetched.
        Assert.Equal(new[] { "/lua/game/news.lua", "/lua/game/start.lua", "/update.png" }, server.Requests.OrderBy(p => p, StringComparer.Ordinal));
        Assert.Equal(File.ReadAllText(Cdn + "/lua/game/start.lua"), File.ReadAllText(Util.DataPath + "lua/game/start.lua"));
        Assert.Equal(File.ReadAllText(Cdn + "/lua/game/news.lua"), File.ReadAllText(Util.DataPath + "lua/game/news.lua"));
        Assert.Contains("LuaVersion=1.0.1", File.ReadAllText(Util.DataPath + "version.txt"));
        Assert.Contains("lua/game/news.lua|", File.ReadAllText(Util.DataPath + "files.txt"));
        // require returning 1.0.1 shows that Lua now runs the downloaded module.
        Assert.Equal("1.0.1", Manager<LuaManager>.Instance.CallFunction("require", "game.start")[0]);
        Assert.Equal(File.ReadAllBytes(Cdn + "/update.png"), File.ReadAllBytes(Util.DataPath + "update.png"));
    }

    [Fact]
    public void ADownloadThatKeepsFailingShowsTheRetryAlert()
    {
        Serve(NewDir("cdn-empty"));
        Launch();
        GameObject alert = null;
        Assert.True(Run(() => (alert = GameObject.Find("AlertTip(Clone)")) != null && alert.activeSelf));
        var sure = alert.GetComponent<LuaBehaviour>().GetGameObject("sure_btn").GetComponent<Button>();
        Assert.Equal("重 試", sure.transform.Find("Text").GetComponent<Text>().text);
        // Pressing retry hides the alert. It must return after the second attempt fails, which
        // made exactly two requests for update.png.
        sure.onClick.Invoke();
        Assert.False(alert.activeSelf);
        Assert.True(Run(() => alert.activeSelf));
        Assert.Equal(2, server.Requests.Count(p => p == "/update.png"));
        Assert.False(LuaStarted());
    }

    [Fact]
    public void LoadingViewFollowsTheDownload()
    {
        LaunchedBefore();
        var view = Launch();
        Assert.Equal("歡迎來到《焚情訣》，體驗最夢幻的仙俠世界", view.tipTxtTop.text);
        Assert.True(Run(LuaStarted));
        Assert.StartsWith("正在下載資源：(", view.tipTxtBom.text);
        // Splitting on '(', '/' and ')' turns, for example, label(2KB/2KB) into label, 2KB, 2KB
        // and an empty tail, so sizes[1] == sizes[2] means the downloaded size reached the total.
        string[] sizes = view.tipTxtBom.text.Split('(', '/', ')');
        Assert.Equal(sizes[1], sizes[2]);
        Assert.True(Run(() => view.progressImg.fillAmount == 1f, 100));
        Assert.Equal(GameVersion.targetVersion.GetVersionTxtEx(), view.versionTxt.text);
    }

    [Fact]
    public void SdkStartAsksThePhpServiceForTheCdn()
    {
        com.sdk.hml.HMLMainActivity.Register();
        // This WebUrl must be replaced. The SDK start asks the service's get_version endpoint
        // first and then uses the CDN address it returns, here the test server.
        AppConst.WebUrl = "http://cdn-fml.gameservice.example/not-asked";
        Serve(Cdn);
        Launch(true);
        Assert.True(Run(LuaStarted));
        Assert.StartsWith("/game.php/Api/client/get_version", server.Requests[0]);
        Assert.Equal("http://" + server.Address, AppConst.WebUrl);
        Assert.Equal("junhai", JunHaiSDKProxy.GetPlatform());
    }

    [Fact]
    public void CheckInstallNeedDownFromLuaFetchesStartDownFilesThenSilentOnesInOrder()
    {
        LaunchedBefore();
        Launch();
        Assert.True(Run(LuaStarted));
        server.Requests.Clear();
        var lua = Manager<LuaManager>.Instance;
        lua.DoString("installed = false\n" +
                     "QuadeNo.Managers.UpdateManager.Instance:CheckInstallNeedDown(function() installed = true end, nil)\n" +
                     "function Installed() return installed end");
        Assert.True(Run(() => (bool)lua.CallFunction("Installed")[0]));
        // After the callback, silent downloads continue until far.png is written and the download
        // type returns to 0.
        Assert.True(Run(() => File.Exists(Util.DataPath + "res/scene/far.png") && UpdateManager.Instance.curdownLoadType == 0));
        // Exact order: the start-down file first, then the silent scene files, near before far.
        Assert.Equal(new[] { "/res/ui/extra.png", "/res/scene/near.png", "/res/scene/far.png" }, server.Requests);
    }

    [Fact]
    public void PcLauncherReadsGameConfigUpdatesAndStartsLuaWithItsPaths()
    {
        // the PC install: its resource path (game_config.xml: .run/pc/ below the working folder) holds its version and list
        workDir = Directory.GetCurrentDirectory();
        string game = NewDir("pc-game");
        Directory.CreateDirectory(game + "/.run/pc");
        // The install's Win version and file list seed that folder, and the launcher must replace
        // both with the CDN's Win copies.
        File.Copy(Path.Combine(AssetsPath, "StreamingAssets", "Win", "version.txt"), game + "/.run/pc/version.txt");
        File.Copy(Path.Combine(AssetsPath, "StreamingAssets", "Win", "files.txt"), game + "/.run/pc/files.txt");
        Directory.SetCurrentDirectory(game);
        Serve(Cdn);
        Application.platform = RuntimePlatform.WindowsPlayer;
        new GameObject("Launcher").AddComponent<UpdateInternalController>();
        Assert.True(Run(LuaStarted));
        Assert.Equal("Game 1.0.1", WinPCVersion.windowText);
        Assert.Equal(File.ReadAllText(Cdn + "/Win/version.txt"), File.ReadAllText(game + "/.run/pc/version.txt"));
        Assert.Equal(File.ReadAllText(Cdn + "/Win/files.txt"), File.ReadAllText(game + "/.run/pc/files.txt"));
        Assert.Equal("1.0.1", Manager<LuaManager>.Instance.CallFunction("require", "game.start")[0]);
        // A prefab load through ResourceManager checks that bundles also resolve under the PC
        // paths.
        Assert.NotNull(Manager<ResourceManager>.Instance.Load<GameObject>("Prefabs/Test/AssetProbe.prefab"));
    }

    [Fact]
    public void PcLauncherAsksToRetryAFailedDownloadAndWritesTheNewVersionOnlyOnceAllArrived()
    {
        workDir = Directory.GetCurrentDirectory();
        string game = NewDir("pc-game"), cdn = CopyOf(Cdn, "cdn-pc"), install = Path.Combine(AssetsPath, "StreamingAssets", "Win");
        Directory.CreateDirectory(game + "/.run/pc");
        File.Copy(install + "/version.txt", game + "/.run/pc/version.txt");
        File.Copy(install + "/files.txt", game + "/.run/pc/files.txt");
        // Deleting one changed file from the CDN copy makes the PC update fail partway.
        File.Delete(cdn + "/Win/lua/game/start.lua");
        Directory.SetCurrentDirectory(game);
        Serve(cdn);
        Application.platform = RuntimePlatform.WindowsPlayer;
        new GameObject("Launcher").AddComponent<UpdateInternalController>();
        GameObject alert = null;
        Assert.True(Run(() => (alert = GameObject.Find("AlertTip(Clone)")) != null && alert.activeSelf));
        // While a file is missing, the installed version.txt must stay untouched and Lua must not
        // start.
        Assert.Equal(File.ReadAllText(install + "/version.txt"), File.ReadAllText(game + "/.run/pc/version.txt"));
        Assert.False(LuaStarted());

        // Restoring the file before pressing retry lets the second attempt finish, and only then
        // is the new version.txt written.
        File.Copy(Cdn + "/Win/lua/game/start.lua", cdn + "/Win/lua/game/start.lua");
        alert.GetComponent<LuaBehaviour>().GetGameObject("sure_btn").GetComponent<Button>().onClick.Invoke();
        Assert.True(Run(LuaStarted));
        Assert.Equal(File.ReadAllText(Cdn + "/Win/version.txt"), File.ReadAllText(game + "/.run/pc/version.txt"));
    }
}
