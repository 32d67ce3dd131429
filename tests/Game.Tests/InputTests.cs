using Lui;
using QuadeNo.Managers;
using UnityEngine;
using UnityEngine.EventSystems;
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

    /// <summary>A recognizer beside a fresh FingerGestures (the last test's one stays, being persistent).</summary>
    static T Recognizer<T>() where T : GestureRecognizer
    {
        if (FingerGestures.Instance) Object.DestroyImmediate(FingerGestures.Instance.gameObject);
        var go = new GameObject("FingerGestures");
        go.AddComponent<FingerGestures>();
        return go.AddComponent<T>();
    }

    // Until DelegateFactory is in the build, C# subscribes to the events and hands the gesture to the script.
    [Fact]
    public void ScriptGetsTheTapWhenATouchGoesDownAndUp()
    {
        LuaManager lua = StartLua();
        var tap = Recognizer<TapRecognizer>();
        lua.DoString("function onTap(gesture) return gesture.Taps end function messageOf(recognizer) return recognizer.EventMessageName end");
        // EventMessageName is GestureRecognizer's, reached past DiscreteGestureRecognizer<T>, which has no wrap.
        Assert.Equal(new object[] { "OnTap" }, lua.CallFunction("messageOf", tap));
        object[] taps = null;
        tap.OnGesture += gesture => taps = lua.CallFunction("onTap", gesture);
        Engine.Frame();
        Input.SetTouch(0, new Vector2(120f, 340f));
        Engine.Frame();
        Assert.Null(taps);
        Input.EndTouch(0);
        Engine.Frame();
        Assert.Equal(new object[] { 1.0 }, taps);
        Assert.Equal(new Vector2(120f, 340f), tap.Gestures[0].Position);
    }

    [Fact]
    public void ScriptGetsTheDirectionOfASwipe()
    {
        LuaManager lua = StartLua();
        var swipe = Recognizer<SwipeRecognizer>();
        lua.DoString("function onSwipe(gesture) return gesture.Direction end");
        object[] swiped = null;
        swipe.OnGesture += gesture => swiped = lua.CallFunction("onSwipe", gesture);
        Engine.Frame();
        foreach (float y in new[] { 400f, 340f, 280f, 220f })
        {
            Input.SetTouch(0, new Vector2(300f + (400f - y) * 0.1f, y));
            Engine.Frame();
        }
        Input.EndTouch(0);
        Engine.Frame();
        Assert.Equal(new object[] { FingerGestures.SwipeDirection.Down }, swiped);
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

    [Fact]
    public void AClickOnAnLButtonReachesItsLuaHandler()
    {
        LuaManager lua = StartLua();
        var button = UiObject("button", 100f, 40f).AddComponent<LButton>();
        lua.DoString("clicks = 0 function onClick() clicks = clicks + 1 end function clickCount() return clicks end");
        button.onSingleClick = () => lua.CallFunction("onClick");
        var data = new PointerEventData(EventSystem.current);
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerDownHandler);
        Engine.Frame();
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerUpHandler);
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerClickHandler);
        Assert.Equal(new object[] { 1.0 }, lua.CallFunction("clickCount"));
    }

    [Fact]
    public void LProgressReachesTheValueItWasSetTo()
    {
        LuaManager lua = StartLua();
        var progress = UiObject("bar", 200f, 20f).AddComponent<LProgress>();
        var mask = UiObject("mask", 200f, 20f);
        mask.transform.SetParent(progress.transform, false);
        progress.mask = mask.AddComponent<UnityEngine.UI.RectMask2D>();
        lua.DoString("function onEnd(value) ended = value end function endValue() return ended end");
        progress.onProgressEnd = () => lua.CallFunction("onEnd", progress.getValue());
        progress.startProgress(10f, 75f);
        Assert.Equal(10f, progress.getValue());
        Engine.RunFor(0.3f);
        Assert.InRange(progress.getValue(), 11f, 74f);
        Engine.RunFor(0.5f);
        Assert.Equal(new object[] { 75.0 }, lua.CallFunction("endValue"));
        Assert.Equal(150f, mask.GetComponent<RectTransform>().rect.width, 3);
    }
}
