using LuaInterface;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

public class LuaTests : SceneTest
{
    static LuaManager StartLua()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        return lua;
    }

    [Fact]
    public void ScriptReadsAndWritesAFieldOfABoundObject()
    {
        LuaManager lua = StartLua();
        Assert.True(lua.Starting);
        Assert.NotNull(lua.GetLuaTable("i18n"));
        var a = new GameObject("a").AddComponent<MainTopRightItemType>();
        var b = new GameObject("b").AddComponent<MainTopRightItemType>();
        b.Type = MainTopRightItemType.TopRightType.Boss;
        lua.DoString("function copyType(a, b) local old = a.Type; a.Type = b.Type; return old, tostring(a.Type), a == b end");
        object[] results = lua.CallFunction("copyType", a, b);
        Assert.Equal(MainTopRightItemType.TopRightType.Boss, a.Type);
        Assert.Equal(new object[] { MainTopRightItemType.TopRightType.Null, "Boss", false }, results);
    }

    [Fact]
    public void WrongArgumentsGiveALuaErrorThatScriptsCanCatch()
    {
        LuaManager lua = StartLua();
        var item = new GameObject("a").AddComponent<MainTopRightItemType>();
        lua.DoString("function setType(item, v) local ok, err = pcall(function() item.Type = v end) return ok, err end");
        object[] results = lua.CallFunction("setType", item, 5);
        Assert.Equal(false, results[0]);
        Assert.Contains("bad argument #2", (string)results[1]);
        lua.DoString("function bad(item) item.Type = 'x' end");
        var e = Assert.Throws<LuaException>(() => lua.CallFunction("bad", item));
        Assert.Contains("expected, got string", e.Message);
    }
}
