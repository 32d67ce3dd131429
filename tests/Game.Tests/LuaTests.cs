/*
 * Runs the game's Lua binding through LuaManager and checks how scripts and C# objects reach each
 * other. Covered: scripts loading from an update folder, building and calling bound objects,
 * overload choice, the debug tool's listing of userdata, a debug panel's Lua memory readout, Lua
 * functions as a delegate field and an event handler, and argument errors. Every test after the
 * first starts Lua through StartLua and defines global Lua functions with DoString. It then calls
 * them with CallFunction, which returns the Lua results as an object array, and reads Lua globals
 * back through GetLuaTable. Engine frames run between calls wherever tweens or trigger messages
 * must happen.
 */
using System.Collections.Generic;
using LuaInterface;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

public class LuaTests : SceneTest
{
    /// <summary>
    /// InitStart is called with no folder here, unlike DownloadedScriptsComeBeforeTheBuiltInOnes,
    /// which passes its own.
    /// </summary>
    static LuaManager StartLua()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        return lua;
    }

    [Fact]
    public void DownloadedScriptsComeBeforeTheBuiltInOnes()
    {
        string dir = System.IO.Path.Combine(Application.persistentDataPath, "lua-update");
        System.IO.Directory.CreateDirectory(dir);
        // The script sets i18n and defines Main, which sets started. Both globals being present
        // afterwards show that this downloaded Main.lua was run and its Main function was called
        // by InitStart.
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Main.lua"), "i18n = { source = 'update' } function Main() started = true end");
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart(new[] { dir });
        Assert.Equal("update", lua.GetLuaTable("i18n")["source"]);
        Assert.Equal(true, lua.GetLuaTable("_G")["started"]);
    }

    [Fact]
    public void ScriptCreatesABoundObjectSetsItsFieldsAndCallsItsMethods()
    {
        LuaManager lua = StartLua();
        Assert.True(lua.Starting);
        // makeBoss returns two values: the bound object and the string 4 .. 'boss_01', which is
        // "4boss_01".
        lua.DoString(@"function makeBoss() local b = QuadeNo.BossInfo.New(); b.num = 4; b.modelId = 'boss_01'; return b, b.num .. b.modelId end
            function stage(b) return b:RepeslDistance(0), b:GetDeadBolwy(nil, nil, nil, 0) end");
        object[] made = lua.CallFunction("makeBoss");
        BossInfo boss = Assert.IsType<BossInfo>(made[0]);
        Assert.Equal(4, boss.num);
        Assert.Equal("4boss_01", made[1]);
        boss.sRepel = new List<string[]> { new[] { "2.5", "1", "0" } };
        boss.deadBlowy = new List<string[]> { new[] { "1", "2", "3" } };
        // stage's four results come from the sRepel and deadBlowy rows set just above. They return
        // as Lua numbers, so the integers arrive as doubles (1.0, 2.0, 3.0).
        Assert.Equal(new object[] { 2.5, 1.0, 2.0, 3.0 }, lua.CallFunction("stage", boss));
    }

    [Fact]
    public void ScriptReachesTheOverloadItsArgumentsFit()
    {
        LuaManager lua = StartLua();
        FollowTarget follow = new GameObject("camera").AddComponent<FollowTarget>();
        // zoom passes three numbers, and zoomTo passes four arguments, one of them a Lua table.
        // The binding must pick the overload that fits each call and turn the table into the
        // Vector3 checked as Offset_dif.
        lua.DoString(@"function zoom(f) f:TweenHeightDistance(6, 10, 0.5) end
            function zoomTo(f) f:TweenHeightDistance(2, 3, { x = 0, y = 5, z = 0 }, 0.5) end");
        lua.CallFunction("zoom", follow);
        // Six frames of 0.1 s outlast the 0.5 s tween, so the height and distance have reached
        // their targets. They are compared to 3 decimal places.
        Engine.RunFor(0.6f, 0.1f);
        Assert.Equal(6f, follow.Height, 3);
        Assert.Equal(10f, follow.Distance, 3);
        lua.CallFunction("zoomTo", follow);
        Engine.RunFor(0.6f, 0.1f);
        Assert.Equal(2f, follow.Height, 3);
        Assert.Equal(new Vector3(0, 5, 0), follow.Offset_dif);
    }

    [Fact]
    public void ScriptDebuggerListsTheFieldsOfAUserdata()
    {
        LuaManager lua = StartLua();
        lua.DoString(@"function inspect()
                local item = VoiceManagerYY.VoiceItem.New(); item.second = 2.5; item.content = 'hi'
                local infos, out = LuaDebugTool.getUserDataInfo(item), {}
                for i = 0, infos.Count - 1 do out[#out + 1] = infos[i].name .. '=' .. infos[i].valueStr end
                return table.concat(out, ',')
            end");
        // Fields are listed as name=valueStr in the order the debug tool returns them, and the
        // unset fid shows as Null.
        Assert.Equal("second=2.5,content=hi,fid=Null", lua.CallFunction("inspect")[0]);
        // a null element of an array or a list is listed as Null too
        foreach (object list in new object[] { new object[] { 3, null }, new System.Collections.Generic.List<string> { "a", null } })
        {
            var infos = LuaDebugTool.getUserDataInfo(list);
            Assert.Equal(2, infos.Count);
            Assert.Equal("Null", infos[1].valueStr);
        }
    }

    [Fact]
    public void DebugPanelShowsTheMemoryLuaUses()
    {
        LuaManager lua = StartLua();
        GameObject block = new GameObject("lua memory");
        // The block stays inactive until the slider and texts are wired. The asserts right after
        // activation show that the readout has filled them by then.
        block.SetActive(false);
        var readout = block.AddComponent<SRDebugger.UI.Controls.ProfilerMemoryBlockLua>();
        readout.Slider = block.AddComponent<UnityEngine.UI.Slider>();
        readout.CurrentUsedText = new GameObject("used").AddComponent<UnityEngine.UI.Text>();
        readout.TotalAllocatedText = new GameObject("total").AddComponent<UnityEngine.UI.Text>();
        block.SetActive(true);
        Assert.Matches(@"^Reserved: <color=#FFFFFF>\d+\.\d\d</color>MB$", readout.TotalAllocatedText.text);
        Assert.True(readout.Slider.value > 0 && readout.Slider.value <= readout.Slider.maxValue);
        lua.DoString("garbage = {} for i = 1, 20000 do garbage[i] = { i } end");
        readout.TriggerRefresh();
        // Allocating 20000 small tables and refreshing raises the slider's maximum. That peak is
        // kept for the check after the garbage is dropped.
        float peak = readout.Slider.maxValue;
        lua.DoString("garbage = nil");
        readout.TriggerCleanup();
        Engine.Frame(0.1f);
        // After the cleanup and one frame, the maximum stays at the peak while the current value
        // falls below it.
        Assert.Equal(peak, readout.Slider.maxValue);
        Assert.True(readout.Slider.value < peak);
    }

    [Fact]
    public void LuaFunctionsBecomeADelegateFieldAndAnEventHandler()
    {
        LuaManager lua = StartLua();
        GameObject body = new GameObject("body");
        // Body is a trigger and gate overlaps it at the origin, while wall starts 50 units away.
        // So the first frame only finds the body–gate pair.
        body.AddComponent<BoxCollider>().isTrigger = true;
        QuadeNo.Scene.EntityTriggerAgent agent = body.AddComponent<QuadeNo.Scene.EntityTriggerAgent>();
        GameObject gate = new GameObject("gate") { tag = "SkipGate" };
        gate.AddComponent<BoxCollider>();
        GameObject wall = new GameObject("wall");
        wall.AddComponent<BoxCollider>();
        wall.transform.position = new Vector3(50, 0, 0);
        lua.DoString(@"hits = {}
            function onGate(c) hits[#hits + 1] = 'gate' end
            function watch(agent)
                agent.LuaInterface.OnTriggerEnter = function(c) hits[#hits + 1] = 'enter' end
                agent.GetTriggerEnter = agent.GetTriggerEnter + onGate
            end
            function unwatch(agent) agent.GetTriggerEnter = agent.GetTriggerEnter - onGate end");
        lua.CallFunction("watch", agent);
        // The gate (tagged SkipGate) enters, and only onGate adds to hits: the recorded order
        // shows that this entry does not reach the LuaInterface handler.
        Engine.Frame(0.1f);
        wall.transform.position = Vector3.zero;
        gate.transform.position = new Vector3(50, 0, 0);
        // Wall moves onto the body and gate moves away, so only the wall enters. The function set
        // on LuaInterface.OnTriggerEnter adds 'enter'.
        Engine.Frame(0.1f);
        lua.CallFunction("unwatch", agent);
        // Removing onGate a second time, when it is no longer attached, must leave the call
        // working.
        lua.CallFunction("unwatch", agent);
        gate.transform.position = Vector3.zero;
        // The gate enters again with onGate removed, so hits stays at gate, enter.
        Engine.Frame(0.1f);
        Assert.Equal(new object[] { "gate", "enter" }, lua.GetLuaTable("hits").ToArray());
    }

    [Fact]
    public void WrongArgumentsGiveALuaErrorThatScriptsCanCatch()
    {
        LuaManager lua = StartLua();
        var item = new GameObject("a").AddComponent<MainTopRightItemType>();
        var b = new GameObject("b").AddComponent<MainTopRightItemType>();
        b.Type = MainTopRightItemType.TopRightType.Boss;
        lua.DoString(@"function copyType(a, b) local old = a.Type; a.Type = b.Type; return old, tostring(a.Type) end
            function setType(item, v) local ok, err = pcall(function() item.Type = v end) return ok, err end
            function zoom(f) local ok, err = pcall(f.TweenHeightDistance, f, 'far') return err end");
        // The enum crosses both ways: the old value comes back as TopRightType.Null, and after the
        // copy tostring gives "Boss".
        Assert.Equal(new object[] { MainTopRightItemType.TopRightType.Null, "Boss" }, lua.CallFunction("copyType", item, b));
        Assert.Equal(MainTopRightItemType.TopRightType.Boss, item.Type);
        // Assigning a plain number to the enum property is rejected. pcall catches the error,
        // whose message names the bad argument #2.
        object[] results = lua.CallFunction("setType", item, 5);
        Assert.Equal(false, results[0]);
        Assert.Contains("bad argument #2", (string)results[1]);
        FollowTarget follow = new GameObject("camera").AddComponent<FollowTarget>();
        // A string where numbers are expected fits no overload of TweenHeightDistance, and the
        // error names the method.
        Assert.Contains("invalid arguments to method: FollowTarget.TweenHeightDistance", (string)lua.CallFunction("zoom", follow)[0]);
        lua.DoString("function bad(item) item.Type = 'x' end");
        var e = Assert.Throws<LuaException>(() => lua.CallFunction("bad", item));
        Assert.StartsWith("[string \"LuaState.DoString\"]:1: bad argument #2", e.Message);
    }
}
