/*
 * Exercises platform integrations under engine frames: the SDK proxy's init, login, purchase and
 * exit events, two voice managers, photo picking and upload, the file logger, and debug options.
 * VoiceManager is driven from C#, while VoiceManagerYY is driven from Lua against a local
 * WebServer. SDK requests answer through the proxy's events on a later frame. Ask captures those
 * answers by subscribing a listener for one request and one frame, then unsubscribing. Static
 * state a test changes, such as the account, quit flag, web host, SDK mode and platform, is
 * restored in finally blocks. Dispose removes any SDK object left in the scene.
 */
using System;
using System.IO;
using com.hml.sxj;
using com.sdk.hml;
using QuadeNo.Managers;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

public class PlatformTests : SceneTest
{
    public override void Dispose()
    {
        // Finds and destroys objects named SDKGameObject one at a time until none remains.
        for (GameObject go; (go = GameObject.Find("SDKGameObject")) != null;) UnityEngine.Object.DestroyImmediate(go);
        base.Dispose();
    }

    [Fact]
    public void SdkInitReportsTrueToItsEvent()
    {
        JunHaiSDKProxy.Initialize();
        bool? inited = null;
        UnityAction<bool> onInit = ok => inited = ok;
        // The listener is removed in finally, so the static event holds no stale handler for later
        // tests.
        JunHaiSDKProxy.onInitSdkEvent += onInit;
        try
        {
            JunHaiSDKProxy.ReqInitSDK();
            // The init answer is raised on the next frame, not inside ReqInitSDK.
            Engine.Frame();
            Assert.True(inited);
            Assert.True(JunHaiSDKProxy.junHaiSDKInit);
        }
        finally { JunHaiSDKProxy.onInitSdkEvent -= onInit; }
    }

    /// <summary>Makes a request of the SDK; returns what its answer raised on the proxy's event.</summary>
    static string Ask(ref UnityAction<string> sdkEvent, Action request)
    {
        // The event is passed by ref, so += and -= change the proxy's own static delegate field,
        // not a copy.
        JunHaiSDKProxy.Initialize();
        string answer = null;
        UnityAction<string> listener = s => answer = s;
        sdkEvent += listener;
        try
        {
            // Only an answer raised by the end of this one frame is caught; a later answer leaves
            // the result null.
            request();
            Engine.Frame();
        }
        finally { sdkEvent -= listener; }
        return answer;
    }

    [Fact]
    public void SignInFillsTheLoginInfoAndAFailedOneKeepsIt()
    {
        try
        {
            // Account is the name the SDK side signs in with. An empty one makes the login answer
            // "failed".
            HMLMainActivity.Account = "tester";
            Ask(ref JunHaiSDKProxy.onLoginEvent, JunHaiSDKProxy.ReqLogin);
            Assert.Equal("tester", JunHaiSDKProxy.GetUserName());
            Assert.False(string.IsNullOrEmpty(JunHaiSDKProxy.GetUID()));
            // The session from the good login is kept to show that a failed login does not replace
            // it.
            string session = JunHaiSDKProxy.GetSessionID();
            Assert.Equal(32, session.Length);

            HMLMainActivity.Account = "";
            Assert.Equal("failed", Ask(ref JunHaiSDKProxy.onLoginEvent, JunHaiSDKProxy.ReqLogin));
            Assert.Equal(session, JunHaiSDKProxy.GetSessionID());
        }
        finally { HMLMainActivity.Account = "player"; }
    }

    [Fact]
    public void PurchaseIsReportedUnpaid()
    {
        // The purchase is never paid here. The answer echoes the order id and product id with
        // status "unpaid".
        string answer = Ask(ref JunHaiSDKProxy.onBuyEvent,
            () => JunHaiSDKProxy.ReqBy("order-1", "7", "hero", "1", "60 gems", "6", "[]", 1, 6, JunHaiSDKProxy.rechargeCallBackUrl));
        Assert.Equal("cp_order_id=order-1&product_id=6&status=unpaid", answer);
    }

    [Fact]
    public void BackKeyAsksTheSdkToExitAndItsAnswerQuits()
    {
        try
        {
            // Holding Escape during the frame makes the game ask the SDK to exit. The SDK's "exit"
            // answer then requests a quit.
            Assert.Equal("exit", Ask(ref JunHaiSDKProxy.onExitEvent, () => Input.SetKey(KeyCode.Escape, true)));
            Assert.True(Engine.QuitRequested);
        }
        finally
        {
            Input.SetKey(KeyCode.Escape, false);
            // Escape is released and the quit flag cleared, so later tests start with neither set.
            typeof(Engine).GetProperty("QuitRequested").SetValue(null, false);
        }
    }

    [Fact]
    public void GCloudVoiceRecordsUploadsThenDownloadsAndPlays()
    {
        VoiceManager voice = VoiceManager.GetInstance();
        voice.loginSdk("p1", "app", "key");
        VoiceManager.VoiceItem item = null;
        bool played = false;
        // SetHold receives the recorded item once the upload has given it a file id;
        // SetPlayComplete fires when playback ends.
        voice.SetHold(i => item = i);
        voice.SetPlayComplete(() => played = true);
        voice.StartRecord();
        // Two seconds of 0.1 s frames are recorded, so the item's length must fall between 1.9 and
        // 2.2 s.
        Engine.RunFor(2f, 0.1f);
        voice.StopRecord(true);
        Engine.Frame(0.1f);
        Assert.InRange(item.second, 1.9f, 2.2f);
        Assert.False(string.IsNullOrEmpty(item.fid));
        // After the download starts, playback of the two-second clip is still running at 1 s and
        // has completed by 2.2 s.
        voice.DownVoice(item.fid);
        Engine.RunFor(1f, 0.1f);
        Assert.False(played);
        Engine.RunFor(1.2f, 0.1f);
        Assert.True(played);
    }

    /// <summary>Runs frames of the given length in real time, for work done by other threads.</summary>
    static bool Until(Func<bool> condition, float dt = 0f)
    {
        // Unlike the network tests' Until, this one takes a frame length. It is 0 by default, or a
        // real step when playback time must pass.
        for (var end = DateTime.Now.AddSeconds(5); DateTime.Now < end; System.Threading.Thread.Sleep(10))
        {
            Engine.Frame(dt);
            if (condition()) return true;
        }
        return false;
    }

    [Fact]
    public void YouMeVoiceRecordsUploadsHoldsThenDownloadsAndPlays()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        // The Lua runtime is started before any DoString.
        lua.InitStart();
        // WebServer serves Application.dataPath on a free port. Engine.WebHost points the game's
        // HTTP calls at it and is cleared in finally.
        using (var server = new WebServer(Application.dataPath, 0))
        {
            Engine.WebHost = server.Address;
            try
            {
                lua.DoString(@"voice = VoiceManagerYY.GetInstance()
                    voice:initSdk()
                    voice:loginSdk('p1', 'app', 'key')
                    voice:SetHold(function(item) held = item end)
                    voice:SetPlayComplete(function() played = true end)
                    voice:StartRecord()");
                Engine.RunFor(2f, 0.1f);
                lua.DoString("voice:StopRecord(true)");
                // held is the Lua global set by the SetHold callback once the upload answers.
                Assert.True(Until(() => lua.GetLuaTable("_G")["held"] != null));
                var item = (VoiceManagerYY.VoiceItem)lua.GetLuaTable("_G")["held"];
                Assert.InRange(item.second, 1.9f, 2.2f);
                lua.DoString("voice:DownVoice(held.fid)");
                AudioSource source = VoiceManagerYY.GetInstance().GetComponent<AudioSource>();
                Assert.True(Until(() => source.isPlaying));
                // The downloaded clip's length matches the recorded seconds to two decimal places.
                Assert.Equal(item.second, source.clip.length, 2);
                // played is still nil while the clip plays; it is set only when playback
                // completes.
                Assert.Null(lua.GetLuaTable("_G")["played"]);
                Assert.True(Until(() => lua.GetLuaTable("_G")["played"] != null, 0.1f));
            }
            finally { Engine.WebHost = null; }
        }
    }

    /// <summary>The player's pick: a 64x48 picture (its PNG header), sent to the named object.</summary>
    static byte[] PickPhoto(string receiver)
    {
        // A 33-byte array whose first 24 bytes are set and the rest zero. It is returned so a test
        // can compare it with what the server stores.
        byte[] png = new byte[33];
        new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0, 0, 0, 0, 0, 0, 0, 13, 0, 0, 0, 0, 0, 0, 0, 64, 0, 0, 0, 48 }.CopyTo(png, 0);
        PhotoManager.Picked = Path.Combine(Application.temporaryCachePath, "photo.png");
        File.WriteAllBytes(PhotoManager.Picked, png);
        // Receiver names the object the pick is sent to, so it must match the object the test
        // creates.
        PhotoManager.Receiver = receiver;
        return png;
    }

    [Fact]
    public void AlbumShowsThePickedPhotoInItsImageAndHandsItOn()
    {
        PickPhoto("album");
        var album = new GameObject("album").AddComponent<OpenPhotoAlbum>();
        var image = new GameObject("image").AddComponent<Image>();
        // mImage is private, so the test sets its Image by reflection.
        typeof(OpenPhotoAlbum).GetField("mImage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(album, image);
        Texture2D picked = null;
        album.BindCallBack(tex => picked = tex);
        // The image starts hidden and is shown once a photo arrives.
        Assert.False(image.gameObject.activeSelf);
        album.OpenPhoto();
        Assert.True(Until(() => picked != null));
        Assert.True(image.gameObject.activeSelf);
        // The sprite is built on the same texture handed to the callback.
        Assert.Same(picked, image.sprite.texture);
    }

    [Fact]
    public void PhotoPickerHandsTheTextureToTheCallbackWhichUploadsIt()
    {
        byte[] png = PickPhoto("photo");
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        lua.DoString("photoParam = { uid = 'p1' }");
        using (var server = new WebServer(Application.dataPath, 0))
        {
            Engine.WebHost = server.Address;
            try
            {
                lua.DoString("function pick(upload) upload:OpenPhoto(function(tex) picked = tex end, nil) end");
                // The UploadPhoto sits on an object named "photo", matching the receiver PickPhoto
                // set.
                lua.CallFunction("pick", new GameObject("photo").AddComponent<UploadPhoto>());
                Assert.True(Until(() => lua.GetLuaTable("_G")["picked"] != null));
                var picked = (Texture2D)lua.GetLuaTable("_G")["picked"];
                string answer = null;
                // The texture is re-encoded as JPG for upload. The JSON reply's data.fid is then
                // stored in photoParam so the download can name the file.
                Manager<NetPhpManager>.Instance.SendImage(lua.GetLuaTable("photoParam"), text => answer = text, picked.EncodeToJPG());
                Assert.True(Until(() => answer != null));
                Assert.Equal(64, picked.width);
                Assert.Equal(48, picked.height);
                lua.GetLuaTable("photoParam")["fid"] = ((System.Collections.Hashtable)QuadeNo.MiniJsonExtensions.hashtableFromJson(answer)["data"])["fid"];
                byte[] stored = null;
                Manager<NetPhpManager>.Instance.DownLoadImage(lua.GetLuaTable("photoParam"), (text, data) => stored = data);
                Assert.True(Until(() => stored != null));
                // The bytes downloaded equal the picked file's bytes.
                Assert.Equal(png, stored);
            }
            finally { Engine.WebHost = null; }
        }
    }

    [Fact]
    public void LoggerWritesItsLinesToTheLogFile()
    {
        LoggerManager logger = Manager<LoggerManager>.Instance;
        Engine.Frame();
        logger.Log("Fight", "hit", 12);
        // Game time is advanced 31 s in one-second frames before the file is read, so buffered
        // lines get a chance to be written.
        Engine.RunFor(31f, 1f);
        string file = Path.Combine(QuadeNo.AppConst.GetAppDownDir(), "fxlogger.log");
        string text = "";
        // Polls at most 100 times, 20 ms apart, for the line to appear. FileShare.ReadWrite lets
        // the file be read while the logger holds it open.
        for (int i = 0; i < 100 && !text.Contains("Fight hit 12"); i++)
        {
            System.Threading.Thread.Sleep(20);
            using (var s = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) text = new StreamReader(s).ReadToEnd();
        }
        // Each line starts with "[QuadeNo::DEBUG", a stamp and "]", then the parts separated by
        // spaces, and ends in CRLF.
        Assert.Matches(@"^\[QuadeNo::DEBUG [^\]]* \] Fight hit 12 .*\r\n", text);

        // a null argument, and the lines still buffered when the logger goes, are written at its end
        logger.Log("Fight", "miss", null, 3);
        UnityEngine.Object.DestroyImmediate(logger);
        using (var s = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) text = new StreamReader(s).ReadToEnd();
        // The null argument prints as nothing, leaving two spaces between "miss" and "3".
        Assert.Contains(" Fight miss  3 ", text);
    }

    [Fact]
    public void DebugOptionsScaleTimeOutsideSdkBuildsAndCleanTheCaches()
    {
        // Outside SDK builds the setter changes Time.timeScale. With SDKModel set, the value stays
        // at 3.
        SROptions.Current.SetTimerScale = 3f;
        Assert.Equal(3f, Time.timeScale);
        QuadeNo.AppConst.SDKModel = true;
        try
        {
            SROptions.Current.SetTimerScale = 5f;
            Assert.Equal(3f, Time.timeScale);
        }
        finally { QuadeNo.AppConst.SDKModel = false; }

        // Three files are prepared: one in the Unity cache, one under characters/npc and one under
        // ui. CleanCache must remove the first two and keep the third.
        string cached = Path.Combine(Application.temporaryCachePath, "UnityCache", "bundle");
        string filtered = QuadeNo.Util.DataPath + "res/prefabs/characters/npc/npc.png";
        string kept = QuadeNo.Util.DataPath + "res/prefabs/ui/ui.png";
        foreach (string file in new[] { cached, filtered, kept })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "x");
        }
        // The platform is WindowsPlayer only for this call and is set back to Android afterwards.
        Application.platform = RuntimePlatform.WindowsPlayer;
        try { SROptions.Current.CleanCache(); }
        finally { Application.platform = RuntimePlatform.Android; }
        Assert.False(File.Exists(cached));
        Assert.False(File.Exists(filtered));
        Assert.True(File.Exists(kept));
    }
}
