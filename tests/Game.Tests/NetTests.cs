/*
 * Drives NetManager through the calls the game makes against an in-process GameServer: login and
 * gate connects, remote invocations, pushed messages, heartbeats, disconnects, pause and quit. The
 * constructor gives each test a fresh ThreadManager and NetManager. Dispose tears down the timers,
 * both connections, the manager and the server. Connect callbacks append "ok:text" strings to
 * results, and onDisconnect increments lost, so most assertions read those two. Work done on
 * socket or timer threads is observed through Until, which pumps engine frames in real time until
 * a condition holds or the deadline passes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Net;
using Net.Interface;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

/// <summary>NetManager as the game drives it, against the stand-in game server (stubs/Server/GameServer.cs).</summary>
public class NetTests : SceneTest
{
    /// <summary>
    /// Port 0 lets the OS pick a free port; server.Port reports the one actually bound, and every
    /// connect below uses it.
    /// </summary>
    readonly GameServer server = GameServer.Start(0);
    readonly NetManager net;
    readonly List<string> results = new List<string>();
    /// <summary>
    /// Counts onDisconnect calls; a healthy run keeps it at 0, and each lost link must raise it by
    /// exactly 1.
    /// </summary>
    int lost;

    public NetTests()
    {
        // Both managers are rebuilt through Fresh, so nothing cached by an earlier test carries
        // over.
        Fresh<ThreadManager>();
        net = Fresh<NetManager>();
        // connectStatus is static, so it outlives a test and has to be reset here.
        NetManager.connectStatus = ConnectStatus.NONE;
        // Each lost link is counted rather than acted on, so tests can check how many times it was
        // reported.
        net.onDisconnect = () => lost++;
        Engine.Frame();
    }

    /// <summary>
    /// Everything is closed in the reverse order of setup, with the server last, so no background
    /// thread outlives the test.
    /// </summary>
    public override void Dispose()
    {
        // The timers are private and are read by reflection. The null-conditional skips one that
        // was never created, or one cleared by OnApplicationQuit, as the quit test shows.
        foreach (string timer in new[] { "timer", "lostTimer" })
            ((IDisposable)Field(timer).GetValue(net))?.Dispose();
        net.loginConnection.Disconnect();
        net.gameConnection.Disconnect();
        UnityEngine.Object.DestroyImmediate(net);
        server.Dispose();
        base.Dispose();
    }

    /// <summary>A new manager, as at the game's start: the one cached by an earlier test is dropped.</summary>
    static T Fresh<T>() where T : Manager<T>
    {
        // Manager<T> keeps its instances in a private static dictionary keyed by type. Removing
        // the entry makes the next Instance read build a new manager.
        var cache = (IDictionary)typeof(Manager<T>).GetField("m_managers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        cache.Remove(typeof(T));
        return Manager<T>.Instance;
    }

    static FieldInfo Field(string name)
    {
        // Looks up private instance fields of NetManager, which tests read or overwrite to shorten
        // timings and inspect counters.
        return typeof(NetManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    /// <summary>Runs frames in real time: the network and the timers work on other threads.</summary>
    static bool Until(Func<bool> condition, int milliseconds = 5000)
    {
        // Frames run with a zero time step, 20 ms apart, so other threads can progress. The
        // default of 5000 ms allows at most about 250 frames.
        for (var end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(20))
        {
            Engine.Frame(0f);
            if (condition()) return true;
        }
        return false;
    }

    void Connect(Action<string, int, NetLoginCallBack> connect, int port)
    {
        // Each result reads "ok:text", so a success with no message is stored as "True:".
        connect("127.0.0.1", port, (ok, text) => results.Add(ok + ":" + text));
    }

    [Fact]
    public void ConnectLoginThenGateReportSuccessOnTheNextFrame()
    {
        // The connect callback is not raised inside connectLogin. It arrives on the next frame,
        // hence the empty check before Engine.Frame.
        Connect(net.connectLogin, server.Port);
        Assert.Empty(results);
        Engine.Frame();
        Assert.Equal(new[] { "True:" }, results);
        Assert.Same(net.loginConnection, net.currentConneciton);

        // Connecting to the gate moves currentConneciton to the game connection, while the login
        // connection stays open.
        Connect(net.connectGate, server.Port);
        Engine.Frame();
        Assert.Equal(new[] { "True:", "True:" }, results);
        Assert.Same(net.gameConnection, net.currentConneciton);
        Assert.True(net.loginConnection.IsConnected);
        Assert.Equal(ConnectStatus.CONNECTED, NetManager.connectStatus);
        Assert.Equal(0, lost);
    }

    [Fact]
    public void ConnectToAPortNobodyListensOnReportsTheErrorAndTheLostLink()
    {
        // Binding port 0 and stopping at once yields a port that was just free, so the connect
        // attempt is refused.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();

        Connect(net.connectGate, port);
        Engine.Frame();
        Assert.Single(results);
        Assert.StartsWith("False:", results[0]);
        // The failure carries some error text after the "False:" prefix.
        Assert.True(results[0].Length > "False:".Length);
        Assert.Equal(ConnectStatus.DISCONNECTED, NetManager.connectStatus);
        // A failed connect counts as a lost link once and leaves the status DISCONNECTED.
        Assert.Equal(1, lost);
    }

    [Fact]
    public void InvokeAsyncGetsTheReplyOrTheException()
    {
        // The handler echoes its arguments, so the reply reads back as the same string and int
        // that were sent.
        server.Operations["IRole.rename"] = args => args;
        Connect(net.connectGate, server.Port);
        Engine.Frame();

        var os = new Serializestream();
        os.WriteString("勇者");
        os.WriteInt(300);
        net.invokeAsync(os, "IRole", "rename", new RMICallBack((data, index) =>
        {
            results.Add(data.ReadString() + data.ReadInt());
            return index;
        }, null));
        // No handler is registered for IShop.buy, so the reply goes to the second callback. It
        // yields the error text and the code 102 read below.
        net.invokeAsync(new Serializestream(), "IShop", "buy", new RMICallBack(null, (data, index) =>
        {
            results.Add(data.ReadString() + "/" + data.ReadInt());
            return index;
        }));
        // Three results are expected: the connect's "True:" plus one per call. The ordered
        // comparison also checks that replies come back in call order.
        Assert.True(Until(() => results.Count == 3));
        Assert.Equal(new[] { "True:", "勇者300", "no operation IShop.buy/102" }, results);
        Assert.Equal(new[] { "IRole.rename", "IShop.buy" }, server.Calls);
    }

    [Fact]
    public void AStringOfMoreThan254BytesGoesWholeBothWays()
    {
        server.Operations["IMail.send"] = args => args;
        Connect(net.connectGate, server.Port);
        Engine.Frame();
        // 1000 CJK characters take more than 254 bytes in any common encoding, so the longer
        // length form is exercised on both write and read.
        string text = new string('信', 1000);
        var os = new Serializestream();
        os.WriteString(text);
        string got = null;
        net.invokeAsync(os, "IMail", "send", new RMICallBack((data, index) => { got = data.ReadString(); return index; }, null));
        Assert.True(Until(() => got != null));
        Assert.Equal(text, got);
    }

    /// <summary>
    /// read stores the pushed text in a static field, so the test can see it without holding the
    /// instance the handler creates.
    /// </summary>
    public class NoticeMessage : IMessageBase
    {
        public static string text;
        public void read(Serializestream data) { text = data.ReadString(); }
    }

    [Fact]
    public void APushedMessageReachesItsRegisteredClass()
    {
        // Message id 4101 is mapped to NoticeMessage by its assembly-qualified name, so a push
        // with that id is read into one.
        MessageHandler.registClass(4101, typeof(NoticeMessage).AssemblyQualifiedName);
        // text is static and shared across tests, so it is cleared before waiting for it.
        NoticeMessage.text = null;
        Connect(net.connectGate, server.Port);
        Engine.Frame();

        var body = new BinaryWriter(new MemoryStream());
        GameServer.WriteString(body, "维护公告");
        // Waiting until the server counts one link ensures the push has a client to reach.
        Assert.True(Until(() => server.Links == 1));
        server.PushMessage(4101, ((MemoryStream)body.BaseStream).ToArray());
        Assert.True(Until(() => NoticeMessage.text != null));
        Assert.Equal("维护公告", NoticeMessage.text);
    }

    [Fact]
    public void HeartbeatKeepsTheLinkAndASilentServerEndsInOneOnDisconnect()
    {
        Connect(net.connectGate, server.Port);
        Engine.Frame();
        var timer = (System.Timers.Timer)Field("timer").GetValue(net);
        // The game's heartbeat period is 20000 ms. It is cut to 200 ms so that heartIdx reaches 3
        // well within Until's five seconds.
        Assert.Equal(20000, timer.Interval);
        timer.Interval = 200;

        Assert.True(Until(() => (int)Field("heartIdx").GetValue(net) >= 3));
        Assert.Contains("IKeepActive.keepActive", server.Calls);
        Assert.Equal(0, lost);

        // Once the server stops answering, the link must be reported lost through onDisconnect,
        // and the status must become DISCONNECTED.
        server.Silent = true;
        Assert.True(Until(() => lost > 0));
        Assert.Equal(ConnectStatus.DISCONNECTED, NetManager.connectStatus);
        // five more ticks: the lost link is not reported again, nor is a link closed by DisconnectServer
        Assert.False(Until(() => lost > 1, 1000));
        net.ReConnectToServer();
        Engine.Frame();
        net.DisconnectServer();
        Assert.False(Until(() => lost > 1, 1000));
    }

    [Fact]
    public void AClosedLinkEndsInOnDisconnectThenReconnectDisconnectAndQuit()
    {
        Connect(net.connectLogin, server.Port);
        Engine.Frame();
        // Reconnecting while already connected adds no second callback result.
        net.ReConnectToServer();
        Engine.Frame();
        Assert.Single(results);

        Assert.True(Until(() => server.Links == 1));
        // A close from the server side must end in exactly one onDisconnect.
        server.CloseLinks();
        Assert.True(Until(() => lost == 1));
        Assert.Equal(ConnectStatus.DISCONNECTED, NetManager.connectStatus);

        // The reconnect reuses the stored login callback, which appends a second "True:".
        net.ReConnectToServer();
        Engine.Frame();
        Assert.Equal(new[] { "True:", "True:" }, results);
        Assert.True(net.loginConnection.IsConnected);

        net.DisconnectServer();
        Engine.Frame();
        Assert.False(net.loginConnection.IsConnected);
        Assert.Equal(ConnectStatus.DISCONNECTED, NetManager.connectStatus);
        // DisconnectServer is a deliberate close, so lost stays at the 1 from the server-side
        // close.
        Assert.Equal(1, lost);

        net.ReConnectToServer();
        Engine.Frame();
        Assert.True(net.loginConnection.IsConnected);
        // Broadcast calls OnApplicationQuit on scene objects. That closes the connection and
        // clears the heartbeat timer.
        Engine.Broadcast("OnApplicationQuit");
        Assert.False(net.loginConnection.IsConnected);
        // the heartbeat goes with the quit
        Assert.Null(Field("timer").GetValue(net));
    }

    [Fact]
    public void PauseDisconnectsThenReturnsToLoginThenQuits()
    {
        int returned = 0, returnThread = 0;
        // Records the thread onReturn ran on, so the test can check it is the test's own thread
        // and not the timer's.
        net.onReturn = () => { returned++; returnThread = Environment.CurrentManagedThreadId; };
        Connect(net.connectGate, server.Port);
        Engine.Frame();
        // The thresholds are shortened to 2, 6 and 12, so that with 100 ms ticks all three stages
        // arrive within Until's limits.
        Field("lostTime").SetValue(net, 2);
        Field("returnTime").SetValue(net, 6);
        Field("quitTime").SetValue(net, 12);

        // Pausing starts lostTimer. The stages follow in order, each once: onDisconnect, then
        // onReturn, then a quit request.
        Engine.Broadcast("OnApplicationPause", true);
        // 100 ms ticks: the timer does not wait for a slow tick, so much shorter ones can overlap on a
        // loaded machine, which the one-second ticks of the game never do.
        ((System.Timers.Timer)Field("lostTimer").GetValue(net)).Interval = 100;
        Assert.True(Until(() => lost == 1));
        Assert.Equal(0, returned);
        Assert.False(Engine.QuitRequested);
        Assert.True(Until(() => returned == 1));
        Assert.Equal(Environment.CurrentManagedThreadId, returnThread);
        Assert.False(Engine.QuitRequested);
        Assert.True(Until(() => Engine.QuitRequested));
        Assert.Equal(1, lost);
        Assert.Equal(1, returned);

        Engine.Broadcast("OnApplicationPause", false);
        // Resuming resets the pause counter to zero.
        Assert.Equal(0, (int)Field("currentLostTime").GetValue(net));
        // QuitRequested is static with a non-public setter, so it is cleared by reflection for
        // later tests.
        typeof(Engine).GetProperty("QuitRequested").SetValue(null, false);
    }
}
