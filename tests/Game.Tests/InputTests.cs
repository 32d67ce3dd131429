using Lui;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

/// <summary>Gestures from the fed Input and the Lui widgets, driven by Lua scripts through LuaManager.</summary>
public class InputTests : SceneTest
{
    public InputTests()
    {
        Input.Reset();
    }

    static LuaManager StartLua()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        return lua;
    }

    static GameObject UiObject(string name, float width, float height)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.GetComponent<RectTransform>().sizeDelta = new Vector2(width, height);
        return go;
    }

    [Fact]
    public void ScriptFillsAListViewAndReadsItsNodesBackInOrder()
    {
        LuaManager lua = StartLua();
        var list = UiObject("list", 200f, 100f).AddComponent<LListView>();
        GameObject a = UiObject("a", 200f, 40f), b = UiObject("b", 200f, 40f), c = UiObject("c", 200f, 40f);
        lua.DoString(@"
            function fill(list, a, b, c)
                list:insertNodeAtLast(b, 0)
                list:insertNodeAtLast(c, 0)
                list:insertNodeAtFront(a, 0)
                list:reloadData()
                return list:getNodeAtIndex(0), list:getNodeAtIndex(1), list:getNodeAtIndex(2), list:getIndexByObject(c)
            end");
        object[] nodes = lua.CallFunction("fill", list, a, b, c);
        Assert.Equal(new object[] { a, b, c, 2.0 }, nodes);
        Assert.Equal(new Vector2(0f, -80f), c.GetComponent<RectTransform>().anchoredPosition);
    }
}
