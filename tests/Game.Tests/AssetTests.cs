using System.Collections.Generic;
using System.IO;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

/// <summary>Assets loaded from the bundles under StreamingAssets (as the update folder), through the game's managers.</summary>
public class AssetTests : SceneTest
{
    const string Probe = "Prefabs/Test/AssetProbe.prefab";
    const string Probe2 = "Prefabs/Test/AssetProbe2.prefab";
    const string Icon = "ArtAssets/Textures/probe_icon.png";
    /// <summary>
    /// These are the keys m_LoadedAssetBundles uses. Probe and Probe2 both resolve to ProbeBundle,
    /// which is why UnloadingEachLoadOfABundleFreesIt needs two unloads before the bundle goes.
    /// </summary>
    const string ProbeBundle = "prefabs/test/assetprobe.png";
    const string IconBundle = "artassets/textures/probe_icon.png";

    static AssetsBundleManager Bundles { get { return Manager<AssetsBundleManager>.Instance; } }
    static ResourceManager Res { get { return Manager<ResourceManager>.Instance; } }

    public AssetTests()
    {
        AppConst.ResourcePath = Application.streamingAssetsPath + "/" + LuaConst.osDir;
        // Bundle objects left by an earlier test are unloaded before the manager is reset and the
        // cache emptied. Without this, the load order asserted in
        // LoadReadsAnAssetFromItsBundleAfterTheBundleItDependsOn would depend on which test ran
        // first.
        foreach (var loaded in Bundles.m_LoadedAssetBundles) loaded.Value.ab.Unload(true);
        Bundles.OnDestroy();
        Res.GetCacheDic().Clear();
    }

    public override void Dispose()
    {
        // These three globals are changed by AMissingBundleEndsInTheErrorListAndANullCallback.
        // Resetting them here keeps the next test reading from StreamingAssets.
        AppConst.ResourcePath = string.Empty;
        Engine.WebHost = null;
        Application.isEditor = false;
        base.Dispose();
    }

    [Fact]
    public void LoadReadsAnAssetFromItsBundleAfterTheBundleItDependsOn()
    {
        GameObject probe = Res.LoadInstantiate(Probe, typeof(GameObject));
        Assert.Equal("AssetProbe(Clone)", probe.name);
        Assert.NotNull(probe.transform.Find("Icon"));
        // The icon bundle appears before the probe's own bundle. This shows that a dependency is
        // loaded first, and that the instance's Icon child could resolve its texture.
        Assert.Equal(new List<string> { IconBundle, ProbeBundle }, Bundles.m_LoadedAssetBundles.mList);
        Assert.Equal(8, Res.Load<Texture2D>(Icon).width);
    }

    [Fact]
    public void LoadAsyncQueueCallsBackWithAnInstanceOnALaterFrameAndARemovedLoadNever()
    {
        Object got = null;
        bool removedCalled = false;
        Res.LoadAsyncQueue(Probe, typeof(GameObject), o => got = o, false);
        int removed = Res.LoadAsyncQueue(Probe, typeof(GameObject), o => removedCalled = true, false);
        // The second request's handle is removed before any frame runs, so its callback must never
        // fire.
        Res.RemoveLoadAsync(removed);
        // No frame has passed yet, so the queued load cannot have called back.
        Assert.Null(got);
        Assert.True(Engine.RunUntil(() => got != null));
        // One more second of frames gives the removed request time to fire if it were still
        // queued.
        Engine.RunFor(1f);
        var go = Assert.IsType<GameObject>(got);
        Assert.Equal("AssetProbe(Clone)", go.name);
        // The callback gets a fresh instance, not the cached prefab object.
        Assert.NotSame(Res.GetCacheObject(Probe), go);
        Assert.False(removedCalled);
    }

    [Fact]
    public void ASecondLoadComesFromTheCache()
    {
        var icon = Res.Load<Texture2D>(Icon);
        Object again = null;
        // The texture is already cached, so the queue returns -1 and runs the callback before
        // returning. That is why again can be compared at once.
        Assert.Equal(-1, Res.LoadAsyncQueue(Icon, typeof(Texture2D), o => again = o));
        Assert.Same(icon, again);
        Assert.Same(icon, Res.Load<Texture2D>(Icon));
    }

    [Fact]
    public void UnloadingEachLoadOfABundleFreesIt()
    {
        int calls = 0;
        Res.LoadAsyncQueue(Probe, typeof(GameObject), o => calls++, false);
        Assert.True(Engine.RunUntil(() => calls == 1));
        Res.LoadAsyncQueue(Probe2, typeof(GameObject), o => calls++, false);
        Assert.True(Engine.RunUntil(() => calls == 2));
        AssetBundle bundle = Bundles.m_LoadedAssetBundles[ProbeBundle].ab;
        Res.Unload(Probe, true, false);
        // Two loads hold the probe bundle, so releasing one leaves it loaded.
        Assert.True(Bundles.m_LoadedAssetBundles.ContainsKey(ProbeBundle));
        Res.Unload(Probe2, true, false);
        Assert.False(Bundles.m_LoadedAssetBundles.ContainsKey(ProbeBundle));
        Assert.False(Bundles.m_LoadedAssetBundles.ContainsKey(IconBundle));
        // The second release frees the probe bundle and its icon dependency. The comparison with
        // null uses Unity's equality for destroyed objects, so it sees the unloaded bundle as
        // null.
        Assert.True(bundle == null);

        // two loads asked at once on the UI queue, and a take through the compatibility getter once the bundle is in: each holds it
        Res.LoadAsyncAvatar(Probe, typeof(GameObject), o => calls++, true);
        Res.LoadAsyncAvatar(Probe2, typeof(GameObject), o => calls++, true);
        Assert.True(Engine.RunUntil(() => calls == 4));
        Bundles.GetAssetBundleAsync(ProbeBundle, ab => calls++);
        // The bundle is already loaded, so GetAssetBundleAsync calls back before returning and the
        // count reaches 5 with no frame in between.
        Assert.Equal(5, calls);
        // This releases the hold taken by GetAssetBundleAsync, so after it the two avatar loads
        // still hold the bundle until both are unloaded.
        Bundles.UnloadAssetBundle(ProbeBundle, false, true);
        Res.Unload(Probe, true, false);
        Assert.True(Bundles.m_LoadedAssetBundles.ContainsKey(ProbeBundle));
        Res.Unload(Probe2, true, false);
        Assert.False(Bundles.m_LoadedAssetBundles.ContainsKey(ProbeBundle));
    }

    [Fact]
    public void ThePoolGivesBackAPushedObjectAndDestroysItAfterItsLifeTime()
    {
        var pool = Manager<PoolManager>.Instance;
        var fx = new GameObject("fx");
        Assert.True(pool.Push("fx", fx));
        // Push deactivates the object it stores, and Pop (next) hands back the same object and
        // reactivates it.
        Assert.False(fx.activeSelf);
        Assert.Same(fx, pool.Pop("fx"));
        Assert.True(fx.activeSelf);
        pool.Push("fx", fx, 2f);
        // The object is pushed again with a lifetime of 2. It is then run for 25 seconds in
        // half-second frames, and the pool must have destroyed it and dropped it from its count
        // for the key.
        Engine.RunFor(25f, 0.5f);
        Assert.True(fx == null);
        Assert.Equal(0, pool.GetObjectsCountByKey("fx"));
    }

    [Fact]
    public void TheWaitQueueFinishesOneLoadPerFrameFirstTheOneAskedFirst()
    {
        // The synchronous load caches the probe before the three queued requests are made.
        Res.Load<GameObject>(Probe);
        var order = new List<int>();
        for (int i = 1; i <= 2; i++)
        {
            int n = i;
            Res.LoadAsyncQueue(Probe, typeof(GameObject), o => order.Add(n), false);
        }
        // This request is made last with true and still finishes first (order 0, 1, 2). The two
        // made with false follow in the order they were asked.
        Res.LoadAsyncQueue(Probe, typeof(GameObject), o => order.Add(0), true);
        for (int frame = 1; frame <= 3; frame++)
        {
            Engine.Frame();
            // After frame n exactly n callbacks have run: the queue finishes one request per
            // frame.
            Assert.Equal(frame, order.Count);
        }
        Assert.Equal(new List<int> { 0, 1, 2 }, order);
        Assert.Equal(0, Res.m_WaitFrameQueue.GetCurrentCount());
    }

    [Fact]
    public void AMissingBundleEndsInTheErrorListAndANullCallback()
    {
        // not in the update folder, not taken from the package (as in the editor): fetched from the CDN, which is not there
        AppConst.ResourcePath = Path.Combine(Application.temporaryCachePath, "empty");
        Application.isEditor = true;
        Engine.WebHost = "127.0.0.1:9";
        bool called = false;
        Object got = null;
        Res.LoadAsyncQueue(Probe, typeof(GameObject), o => { called = true; got = o; }, false);
        // The failed fetch still calls back, with null, and the bundle's key is left in
        // m_DownloadingErrors.
        Assert.True(Engine.RunUntil(() => called, 5000));
        Assert.Null(got);
        Assert.True(Bundles.m_DownloadingErrors.ContainsKey(ProbeBundle));
    }

    /// <summary>
    /// IsDone is true at once, so the queue hands the task to its callback on the first frame it is
    /// checked. ToString is what the Lua callback receives through tostring.
    /// </summary>
    class FinishedTask : TaskQueueManager.ITask
    {
        public override void Update() { }
        public override bool IsDone() { return true; }
        public override string ToString() { return "finished"; }
    }

    [Fact]
    public void AQueueMadeFromLuaCallsItsLuaFunctionForEachFinishedTask()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        // The queue is created entirely from Lua with a Lua function as its callback. The function
        // records tostring(task) in the global finished, which is read back through _G after one
        // frame.
        lua.DoString(@"local Managers = QuadeNo.Managers
            Managers.TaskQueueManager.Instance:CreateQueue('lua_queue', Managers.TaskQueueManager.TaskQueue.IntervalMode.FrameRete,
                1, 1, function(task) finished = tostring(task) end)");
        Manager<TaskQueueManager>.Instance.GetQueue("lua_queue").AddTask(new FinishedTask());
        Engine.Frame();
        Assert.Equal("finished", lua.GetLuaTable("_G")["finished"]);
    }
}
