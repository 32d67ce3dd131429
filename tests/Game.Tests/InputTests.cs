/*
 * Xunit tests in which Lua code in the LuaManager singleton hooks gesture recognizers and Lui
 * widgets. The test then feeds touches through Input or pointer events through ExecuteEvents,
 * steps frames and reads back what the script stored. Each test starts Lua with StartLua, builds
 * its objects with UiObject or Recognizer, and calls script functions with CallFunction.
 * CallFunction's results come back as object arrays, with Lua numbers as doubles.
 */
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
        // Input is shared static state; resetting it before each test keeps one test's touches
        // from reaching the next.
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

    [Fact]
    public void ScriptGetsTheTapPositionWhenATouchGoesDownAndUp()
    {
        LuaManager lua = StartLua();
        var tap = Recognizer<TapRecognizer>();
        lua.DoString(@"
            function watchTaps(recognizer)
                recognizer.OnGesture = recognizer.OnGesture - print
                recognizer.OnGesture = recognizer.OnGesture + function(gesture)
                    local position = FingerGestures.GetFinger(0).Position
                    tapped = { position.x, position.y, gesture.Taps }
                end
                return recognizer.EventMessageName
            end
            function lastTap() return tapped end");
        // EventMessageName is GestureRecognizer's, reached past DiscreteGestureRecognizer<T>, which has no wrap.
        Assert.Equal(new object[] { "OnTap" }, lua.CallFunction("watchTaps", tap));
        Engine.Frame();
        Input.SetTouch(0, new Vector2(120f, 340f));
        Engine.Frame();
        // While the finger is still down no tap has fired, so lastTap returns nil, seen here as
        // null.
        Assert.Equal(new object[] { null }, lua.CallFunction("lastTap"));
        Input.EndTouch(0);
        Engine.Frame();
        var tapped = (LuaInterface.LuaTable)lua.CallFunction("lastTap")[0];
        Assert.Equal(new object[] { 120.0, 340.0, 1.0 }, tapped.ToArray());
    }

    [Fact]
    public void ScriptGetsTheDirectionOfASwipe()
    {
        LuaManager lua = StartLua();
        var swipe = Recognizer<SwipeRecognizer>();
        lua.DoString(@"
            function watchSwipes(recognizer)
                recognizer.OnGesture = recognizer.OnGesture + function(gesture) swiped = gesture.Direction end
            end
            function lastSwipe() return swiped end");
        lua.CallFunction("watchSwipes", swipe);
        Engine.Frame();
        foreach (float y in new[] { 400f, 340f, 280f, 220f })
        {
            // Four samples take y from 400 down to 220 while x drifts from 300 to 318, a move of
            // 180 in y against 18 in x. The swipe therefore runs mostly along falling y, which the
            // recognizer reports as Down.
            Input.SetTouch(0, new Vector2(300f + (400f - y) * 0.1f, y));
            Engine.Frame();
        }
        Input.EndTouch(0);
        Engine.Frame();
        Assert.Equal(new object[] { FingerGestures.SwipeDirection.Down }, lua.CallFunction("lastSwipe"));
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
        // b and c are appended, then a is put in front, so after reloadData the order is a, b, c
        // and c has index 2.
        Assert.Equal(new object[] { a, b, c, 2.0 }, nodes);
        // Nodes 40 high stack downward from the top at y 0, -40 and -80, so c at index 2 sits at
        // -80.
        Assert.Equal(new Vector2(0f, -80f), c.GetComponent<RectTransform>().anchoredPosition);
    }

    [Fact]
    public void AClickOnAnLButtonReachesItsLuaHandler()
    {
        LuaManager lua = StartLua();
        var button = UiObject("button", 100f, 40f).AddComponent<LButton>();
        lua.DoString(@"
            clicks = 0
            function hook(button) button.onSingleClick = function() clicks = clicks + 1 end end
            function clickCount() return clicks end");
        lua.CallFunction("hook", button);
        var data = new PointerEventData(EventSystem.current);
        // The button gets down, then a frame, then up and click, in the order the input module
        // would send them, and this gives exactly one onSingleClick.
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerDownHandler);
        Engine.Frame();
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerUpHandler);
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerClickHandler);
        Assert.Equal(new object[] { 1.0 }, lua.CallFunction("clickCount"));
    }

    [Fact]
    public void LProgressReachesTheValueAScriptSetItTo()
    {
        LuaManager lua = StartLua();
        var progress = UiObject("bar", 200f, 20f).AddComponent<LProgress>();
        var mask = UiObject("mask", 200f, 20f);
        mask.transform.SetParent(progress.transform, false);
        progress.mask = mask.AddComponent<UnityEngine.UI.RectMask2D>();
        lua.DoString(@"
            function run(bar)
                bar.onProgressEnd = function() ended = bar:getValue() end
                bar:startProgress(10, 75)
                return bar:getValue()
            end
            function endValue() return ended end");
        // startProgress(10, 75) sets the value to 10 at once, and the bar then moves toward 75
        // over the following frames.
        Assert.Equal(new object[] { 10.0 }, lua.CallFunction("run", progress));
        Engine.RunFor(0.3f);
        // After 0.3 s the value lies strictly between the ends. By 0.8 s onProgressEnd has run and
        // recorded 75.
        Assert.InRange(progress.getValue(), 11f, 74f);
        Engine.RunFor(0.5f);
        Assert.Equal(new object[] { 75.0 }, lua.CallFunction("endValue"));
        // The mask width follows the value as a percentage of the bar's width: 75 of 200 gives
        // 150.
        Assert.Equal(150f, mask.GetComponent<RectTransform>().rect.width, 3);
    }
}
