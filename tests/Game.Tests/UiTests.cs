/*
 * Checks UI and scene components frame by frame: tweens on click, drag handlers, text effects,
 * event forwarding, layout, alerts, camera following, triggers, effects, localisation and floating
 * fight texts. The constructor builds a Canvas and an EventSystem. Ui makes inactive children, so
 * fields can be set before activation runs a component's start-up. Events are sent through
 * ExecuteEvents, and time advances through Engine.RunFor or Frames, so colours, positions and
 * scales are compared at known times. Lua is started per test where a component is driven from
 * script. StartAssetManagers points the resource path at StreamingAssets, which Dispose resets.
 */
using DG.Tweening;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests : SceneTest
{
    readonly GameObject canvas;
    /// <summary>
    /// Set when StartAssetManagers changed AppConst.ResourcePath, so Dispose resets it only in
    /// those tests.
    /// </summary>
    bool resourcePathSet;

    public override void Dispose()
    {
        if (resourcePathSet) AppConst.ResourcePath = string.Empty;
        base.Dispose();
    }

    public UiTests()
    {
        canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
        // The EventSystem supplies EventSystem.current for Pointer and for the raycasts below.
        new GameObject("EventSystem", typeof(EventSystem));
    }

    /// <summary>An inactive UI object under the canvas: add its components, set their fields, then activate it.</summary>
    GameObject Ui(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        // The object is created inactive so the Awake and OnEnable of added components wait until
        // the test has set their fields.
        go.SetActive(false);
        go.AddComponent<RectTransform>();
        // With worldPositionStays false, the local position set afterwards is measured in the
        // canvas's space.
        go.transform.SetParent(parent ?? canvas.transform, false);
        return go;
    }

    static LuaManager StartLua()
    {
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        return lua;
    }

    /// <summary>The asset managers as the start leaves them, created and started, with the bundles under StreamingAssets
    /// as the update folder.</summary>
    void StartAssetManagers()
    {
        // Bundles are looked up under StreamingAssets/<osDir>, the layout the update folder would
        // have.
        AppConst.ResourcePath = Application.streamingAssetsPath + "/" + LuaConst.osDir;
        resourcePathSet = true;
        // Reading Instance creates each manager, and the frame lets them start.
        Assert.NotNull(Manager<AssetsBundleManager>.Instance);
        Assert.NotNull(Manager<ResourceManager>.Instance);
        Engine.Frame();
    }

    static PointerEventData Pointer(Vector2 position = default(Vector2), Vector2 delta = default(Vector2))
    {
        return new PointerEventData(EventSystem.current) { position = position, delta = delta };
    }

    /// <summary>
    /// Sends one pointer click with a default pointer straight to the object, without a raycast.
    /// </summary>
    static void Click(GameObject go) { ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerClickHandler); }

    /// <summary>Runs a fixed number of frames, so a tween started in the first of them has run exactly that long.</summary>
    static void Frames(float seconds, float dt = 0.05f)
    {
        // The frame count is seconds / dt rounded. Frames(1f) runs 20 frames of 0.05 s, and
        // rounding keeps float error from dropping the last frame.
        for (int i = 0; i < Mathf.RoundToInt(seconds / dt); i++) Engine.Frame(dt);
    }

    static void Near(float expected, float actual, float tolerance = 0.02f)
    {
        // Used where easing or float steps keep values from landing exactly; the default tolerance
        // is 0.02 either way.
        Assert.InRange(actual, expected - tolerance, expected + tolerance);
    }

    [Fact]
    public void AlphaTweenClickTogglesTheImageColourThereAndBack()
    {
        var go = Ui("btn");
        var image = go.AddComponent<Image>();
        go.AddComponent<Button>();
        var tween = go.AddComponent<AlphaTween>();
        tween.ControlTarget = image; tween.IsSelfTrigger = true; tween.endValue = new Color(1, 0, 0, 0); tween.Duration = 0.2f;
        go.SetActive(true);

        // Before any click the colour stays white.
        Engine.RunFor(0.3f);
        Assert.Equal(Color.white, image.color);
        // The first click tweens to endValue over 0.2 s. The second plays back toward white, so at
        // 0.1 s alpha is partway.
        Click(go);
        Engine.RunFor(0.3f);
        Assert.Equal(new Color(1, 0, 0, 0), image.color);
        Click(go);
        Engine.RunFor(0.1f);
        Assert.InRange(image.color.a, 0.1f, 0.9f);
        Engine.RunFor(0.2f);
        Assert.Equal(Color.white, image.color);
    }

    [Fact]
    public void ColorTweenFlashesTheImageOnClickAndFadesBack()
    {
        var go = Ui("btn");
        var button = go.AddComponent<Button>();
        var image = Ui("img", go.transform).AddComponent<Image>();
        var tween = go.AddComponent<ColorTween>();
        tween.UIButton = button; tween.ChangeImage = image; tween.EndValue = Color.black; tween.Duration = 0.1f;
        image.gameObject.SetActive(true);
        go.SetActive(true);

        // The click flashes the image to black within 0.1 s; over the next 0.15 s it returns to
        // white.
        Click(go);
        Engine.RunFor(0.1f);
        Assert.Equal(Color.black, image.color);
        Engine.RunFor(0.15f);
        Assert.Equal(Color.white, image.color);
    }

    [Fact]
    public void PositionTweenSlidesThePanelOutAndBack()
    {
        var panel = Ui("panel");
        // The panel's start of (5,0,0) is what the second call must return to.
        panel.transform.localPosition = new Vector3(5, 0, 0);
        var go = Ui("ctrl");
        var tween = go.AddComponent<PositionTween>();
        tween.ControlTarget = (RectTransform)panel.transform; tween.endValue = new Vector3(200, 10, 0);
        panel.SetActive(true); go.SetActive(true);

        // Each call toggles between endValue and the start, and 0.25 s is enough for each slide to
        // finish.
        tween.OnClickPosition();
        Engine.RunFor(0.25f);
        Assert.Equal(new Vector3(200, 10, 0), panel.transform.localPosition);
        tween.OnClickPosition();
        Engine.RunFor(0.25f);
        Assert.Equal(new Vector3(5, 0, 0), panel.transform.localPosition);
    }

    [Fact]
    public void RotateTweenFlipsTheArrowAndBack()
    {
        var arrow = Ui("arrow");
        var go = Ui("ctrl");
        go.AddComponent<Button>();
        var tween = go.AddComponent<RotateTween>();
        tween.ControlTarget = (RectTransform)arrow.transform; tween.endValue = new Vector3(0, 0, 90); tween.IsSelfTrigger = true;
        arrow.SetActive(true); go.SetActive(true);

        Click(go);
        Engine.RunFor(0.1f);
        // Midway, z lies between 10 and 80 degrees, so the turn is animated rather than snapped.
        Assert.InRange(arrow.transform.eulerAngles.z, 10f, 80f);
        Engine.RunFor(0.15f);
        Near(90f, arrow.transform.eulerAngles.z, 0.01f);
        Click(go);
        Engine.RunFor(0.25f);
        // DeltaAngle maps 360 to 0, so a return that lands on 360 degrees still passes.
        Near(0f, Mathf.DeltaAngle(0, arrow.transform.eulerAngles.z), 0.01f);
    }

    [Fact]
    public void PlayDoTweenPlaysAndRewindsTheAuthoredTweensOfItsObjects()
    {
        // The prefab is read from JSON. PlayDoTween lists children a and b, each with a
        // DOTweenAnimation that neither auto-plays nor auto-kills, so it can be replayed and
        // rewound.
        var prefab = AssetReader.ReadPrefab(@"{""name"":""panel"",""components"":[{""type"":""PlayDoTween"",""fields"":{""m_gos"":[""@a"",""@b""]}}],
            ""children"":[{""name"":""a"",""components"":[{""type"":""DG.Tweening.DOTweenAnimation"",""fields"":{""animationType"":""LocalMove"",""endValueV3"":[10,0,0],""duration"":0.5,""autoPlay"":false,""autoKill"":false}}]},
                          {""name"":""b"",""components"":[{""type"":""DG.Tweening.DOTweenAnimation"",""fields"":{""animationType"":""Scale"",""endValueV3"":[2,2,2],""duration"":0.5,""autoPlay"":false,""autoKill"":false}}]}]}");
        var panel = Object.Instantiate(prefab);
        var play = panel.GetComponent<PlayDoTween>();
        Transform a = panel.transform.Find("a"), b = panel.transform.Find("b");

        // Without autoPlay, nothing moves during the first 0.2 s.
        Engine.RunFor(0.2f);
        Assert.False(play.IsPlaying());
        Assert.Equal(Vector3.zero, a.localPosition);
        play.DOPlay();
        Assert.True(play.IsPlaying());
        Engine.RunFor(0.6f);
        Assert.False(play.IsPlaying());
        Assert.Equal(new Vector3(10, 0, 0), a.localPosition);
        Assert.Equal(new Vector3(2, 2, 2), b.localScale);
        // Playing backwards returns a to zero. Restarting, then rewinding after 0.2 s, leaves b at
        // scale one with nothing playing.
        play.DOPlayBackwards();
        Engine.RunFor(0.6f);
        Assert.Equal(Vector3.zero, a.localPosition);
        play.DORestart(false);
        Engine.RunFor(0.2f);
        play.DORewind();
        Assert.False(play.IsPlaying());
        Assert.Equal(Vector3.one, b.localScale);
    }

    [Fact]
    public void TweenDragObjectSpinsTheModelAgainstTheDrag()
    {
        var model = new GameObject("model");
        var go = Ui("dragArea");
        var drag = go.AddComponent<TweenDragObject>();
        drag.target = model.transform; drag.speed = 10; drag.time = 0.5f;
        go.SetActive(true);

        // A rightward drag of 5 turns the model to -10 degrees about y, against the drag. The
        // leftward drag of 5 below undoes it.
        ExecuteEvents.Execute(go, Pointer(delta: new Vector2(5, 0)), ExecuteEvents.dragHandler);
        Engine.RunFor(0.6f);
        Near(-10f, Mathf.DeltaAngle(0, model.transform.eulerAngles.y), 0.01f);
        ExecuteEvents.Execute(go, Pointer(delta: new Vector2(-5, 0)), ExecuteEvents.dragHandler);
        Engine.RunFor(0.6f);
        Near(0f, Mathf.DeltaAngle(0, model.transform.eulerAngles.y), 0.01f);
    }

    [Fact]
    public void AlphaPingPongPulsesTheImageAndItsTexts()
    {
        var go = Ui("hint");
        var image = go.AddComponent<Image>();
        var label = Ui("label", go.transform);
        var text = label.AddComponent<Text>();
        go.AddComponent<AlphaPingPong>();
        label.SetActive(true); go.SetActive(true);

        // Alpha is about 0.2 after 1 s, 0.6 after 1.5 s and 1 after 2 s, a rise of 0.8 per second,
        // and the child text follows the image.
        Frames(1f);
        Near(0.2f, image.color.a);
        Near(0.2f, text.color.a);
        Frames(0.5f);
        Near(0.6f, image.color.a);
        Frames(0.5f);
        Near(1f, image.color.a);
    }

    [Fact]
    public void LeftAndRightAniSwaysBetweenItsOffsetAndItsPlace()
    {
        var go = Ui("arrow");
        // From its place at x=100 the arrow reads 62.5 at 0.4 s, is back at 100 at 0.8 s, and
        // reads 50 at 1.6 s.
        go.transform.localPosition = new Vector3(100, 0, 0);
        go.AddComponent<LeftAndRightAni>();
        go.SetActive(true);

        Frames(0.4f);
        Near(62.5f, go.transform.localPosition.x, 0.1f); // ease in: a quarter of the way at half the time
        Frames(0.4f);
        Near(100f, go.transform.localPosition.x, 0.1f);
        Frames(0.8f);
        Near(50f, go.transform.localPosition.x, 0.1f);
    }

    [Fact]
    public void TextPrintTypesItsTextOutOverFrames()
    {
        var go = Ui("dialog");
        var text = go.AddComponent<Text>();
        var print = go.AddComponent<TextPrint>();
        print.interval = 0.1f;
        go.SetActive(true);

        var lua = StartLua();
        lua.DoString("function say(p, s) p:SetText(s) end");
        // SetText shows the first character at once and one more every 0.1 s. It is still "h"
        // after 0.06 s and "he" after 0.12 s.
        lua.CallFunction("say", print, "hey");
        Assert.Equal("h", text.text);
        Engine.Frame(0.06f);
        Assert.Equal("h", text.text);
        Engine.Frame(0.06f);
        Assert.Equal("he", text.text);
        // A new SetText replaces the running one, and 0.5 s is enough to type out "ok".
        lua.CallFunction("say", print, "ok");
        Engine.RunFor(0.5f);
        Assert.Equal("ok", text.text);
    }

    [Fact]
    public void TextSpacingSpreadsTheGlyphsOfTheDrawnText()
    {
        var go = Ui("title");
        var text = go.AddComponent<Text>();
        text.text = "abc"; text.fontSize = 20;
        go.AddComponent<TextSpacing>()._textSpacing = 10;
        go.SetActive(true);

        Engine.Frame();
        var v = text.canvasRenderer.GetVertices();
        // Three glyphs of four vertices each make 12 vertices.
        Assert.Equal(12, v.Count);
        // glyphs are 10 wide; glyph n moves n * 10 further, all four corners
        Assert.Equal(20f, v[4].position.x - v[0].position.x);
        Assert.Equal(40f, v[8].position.x - v[0].position.x);
        Assert.Equal(40f, v[11].position.x - v[3].position.x);
        Assert.Equal(40f, v[10].position.x - v[2].position.x);
    }

    [Fact]
    public void PassEventForwardsTheClickToTheButtonBeneathButNotThroughIgnoredGraphics()
    {
        var under = Ui("under");
        // Layer 5 is Unity's built-in UI layer.
        under.layer = 5;
        under.AddComponent<Image>();
        int clicks = 0;
        under.AddComponent<Button>().onClick.AddListener(() => clicks++);
        var over = Ui("over");
        over.AddComponent<Image>();
        over.AddComponent<PassEvent>();
        var glass = Ui("glass");
        glass.AddComponent<Image>();
        glass.AddComponent<Assets.QuadeNo.Scripts.Core.UITweenToos.IgnoreRayCast>();
        under.SetActive(true); over.SetActive(true); glass.SetActive(true);

        var data = Pointer(new Vector2(10, 10));
        var hits = new System.Collections.Generic.List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);
        // The raycast hits over, then under. glass is absent though created last, because
        // IgnoreRayCast keeps it out of the hits.
        Assert.Equal(new[] { over, under }, hits.ConvertAll(h => h.gameObject));
        // The click goes to over with its raycast result set, and PassEvent forwards it to under.
        data.pointerCurrentRaycast = hits[0];
        ExecuteEvents.Execute(hits[0].gameObject, data, ExecuteEvents.pointerClickHandler);
        Assert.Equal(2, clicks); // the click, then the submit
    }

    [Fact]
    public void MainTopRightLaysOutElevenIconsInTwoRowsAndScalesThem()
    {
        var go = Ui("TopRight");
        Ui("Button", go.transform).AddComponent<Button>();
        var grid = Ui("Grid", go.transform);
        var item = Ui("item", go.transform);
        go.AddComponent<MainTopRight>().Prefab = item;
        grid.SetActive(true); go.transform.Find("Button").gameObject.SetActive(true);
        go.SetActive(true);

        // Eleven icons sit 78 units apart: index 3 is at x = -3 × 78 in the first row, and index 5
        // is at (-78, -78) in the second.
        Assert.Equal(11, grid.transform.childCount);
        Assert.Equal(new Vector3(-78 * 3, 0, 0), grid.transform.GetChild(3).localPosition);
        Assert.Equal(new Vector3(-78, -78, 0), grid.transform.GetChild(5).localPosition);
        Assert.True(grid.transform.GetChild(10).gameObject.activeSelf);
        Engine.RunFor(0.2f);
        // After 0.2 s the icons have been scaled to 0.8.
        Assert.Equal(new Vector3(0.8f, 0.8f, 0.8f), grid.transform.GetChild(7).localScale);
    }

    [Fact]
    public void DragObjectMovesThePanelWithThePointer()
    {
        var go = Ui("window");
        go.transform.localPosition = new Vector3(10, 10, 0);
        go.AddComponent<Image>();
        go.AddComponent<DragObject>();
        go.SetActive(true);
        Engine.Frame();

        // The drag begins at (100,100) and moves to (150,120). The pointer's move of (50,20) is
        // added to the start of (10,10), giving (60,30).
        ExecuteEvents.Execute(go, Pointer(new Vector2(100, 100)), ExecuteEvents.beginDragHandler);
        ExecuteEvents.Execute(go, Pointer(new Vector2(150, 120)), ExecuteEvents.dragHandler);
        Assert.Equal(new Vector3(60, 30, 0), go.transform.localPosition);
    }

    [Fact]
    public void AnAlertOpenedFromAnAlertsButtonStaysShown()
    {
        // The first alert's button opens a second alert. The shared AlertTip object must stay
        // active with the new text rather than be hidden by the first alert's close.
        UpdateAlert.ShowAlert("first", "ok", () => UpdateAlert.ShowAlert("second", "ok", string.Empty));
        var alert = GameObject.Find("AlertTip(Clone)").GetComponent<LuaBehaviour>();
        alert.GetGameObject("sure_btn").GetComponent<Button>().onClick.Invoke();
        Assert.True(alert.gameObject.activeSelf);
        Assert.Equal("second", alert.GetGameObject("content_txt").GetComponent<Text>().text);

        // a cancel label shows the cancel button with that label; without one it is hidden
        bool cancelled = false;
        UpdateAlert.ShowAlert("repair?", "确定", "稍後", null, () => cancelled = true);
        GameObject cancel = alert.GetGameObject("cancel_btn");
        Assert.True(cancel.activeSelf);
        Assert.Equal("稍後", cancel.transform.Find("Text").GetComponent<Text>().text);
        cancel.GetComponent<Button>().onClick.Invoke();
        Assert.True(cancelled);
        // A call without a cancel label hides the cancel button again.
        UpdateAlert.ShowAlert("retry?", "ok", () => { });
        Assert.False(cancel.activeSelf);
    }

    [Fact]
    public void FollowTargetKeepsTheCameraBehindTheTargetAndTweensItsHeightAndDistance()
    {
        var target = new GameObject("player");
        target.transform.position = new Vector3(1, 0, 1);
        var cam = new GameObject("camera");
        var follow = cam.AddComponent<FollowTarget>();
        follow.target = target.transform;

        Engine.Frame();
        // With the target at (1,0,1), the first frame puts the camera 4 up and 8 behind, at
        // (1,4,-7). Tweening to height 2 and distance 4 ends at (1,2,-3).
        Assert.Equal(new Vector3(1, 4, -7), cam.transform.position);
        var lua = StartLua();
        lua.DoString("function zoom(f) f:TweenHeightDistance(2, 4, 0.5) end");
        lua.CallFunction("zoom", follow);
        Engine.RunFor(0.6f);
        Assert.Equal(new Vector3(1, 2, -3), cam.transform.position);
    }

    [Fact]
    public void DelayActiveShowsItsChildrenAfterItsDelayEachTimeItIsEnabled()
    {
        var go = new GameObject("panel");
        var child = new GameObject("part");
        child.transform.SetParent(go.transform);
        var delay = go.AddComponent<DelayActive>();
        delay.DelayTime = 0.5f;
        // Children are hidden on enable and shown after the 0.5 s delay. Re-enabling the object
        // hides them again.
        delay.OnEnable();
        Assert.False(child.activeSelf);
        Engine.RunFor(0.6f);
        Assert.True(child.activeSelf);
        go.SetActive(false);
        go.SetActive(true);
        Assert.False(child.activeSelf);
    }

    [Fact]
    public void ActionTriggerHandsTheEntriesAndExitsItsModeAsksForToALuaFunction()
    {
        var area = new GameObject("area");
        area.AddComponent<BoxCollider>().isTrigger = true;
        var trigger = area.AddComponent<ActionTrigger>();
        var player = new GameObject("player");
        player.AddComponent<BoxCollider>();
        player.transform.position = new Vector3(10, 0, 0);
        var lua = StartLua();
        // action records each mode it is handed as a string in seen; both switches the trigger to
        // EnterExit.
        lua.DoString(@"seen = {}
            function watch(t) t.action = function(m) seen[#seen + 1] = tostring(m) end end
            function both(t) t.mode = Trigger.TriggerMode.EnterExit end");
        lua.CallFunction("watch", trigger);
        Engine.Frame();

        // The player moves in and out twice. The starting mode reports only the entry, and
        // EnterExit reports both, giving Enter, Enter, Exit.
        player.transform.position = Vector3.zero;
        Engine.Frame();
        player.transform.position = new Vector3(10, 0, 0);
        Engine.Frame();
        lua.CallFunction("both", trigger);
        player.transform.position = Vector3.zero;
        Engine.Frame();
        player.transform.position = new Vector3(10, 0, 0);
        Engine.Frame();
        Assert.Equal(new object[] { "Enter", "Enter", "Exit" }, lua.GetLuaTable("seen").ToArray());
        // triggerCount ends at 3, the same as the number of entries in seen.
        Assert.Equal(3, trigger.triggerCount);
    }

    [Fact]
    public void FollowTransformKeepsItsObjectOnTheTarget()
    {
        var target = new GameObject("target");
        var follower = new GameObject("fx").AddComponent<FollowTransform>();
        var lua = StartLua();
        // m_Target is set from Lua, and the next frame moves the follower onto the target's
        // position.
        lua.DoString("function follow(f, t) f.m_Target = t end");
        lua.CallFunction("follow", follower, target.transform);
        target.transform.position = new Vector3(3, 2, 1);
        Engine.Frame();
        Assert.Equal(new Vector3(3, 2, 1), follower.transform.position);
    }

    [Fact]
    public void RoleSpinTurnsTheModelWithTheDragAndPlaysTheEffectThreeSeconds()
    {
        var model = new GameObject("model");
        var effect = new GameObject("effect").AddComponent<ParticleSystem>();
        var go = Ui("spinArea");
        var spin = go.AddComponent<RoleSpin>();
        go.SetActive(true);
        // init hands over the model and the effect. A pointer down then starts the effect.
        spin.init(model.transform, effect.transform);

        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerDownHandler);
        Assert.True(effect.isPlaying);
        // A drag of 40 in x turns the model to -20 degrees about its local y.
        ExecuteEvents.Execute(go, Pointer(delta: new Vector2(40, 0)), ExecuteEvents.dragHandler);
        Near(-20f, Mathf.DeltaAngle(0, model.transform.localEulerAngles.y), 0.01f);
        Engine.RunFor(1f);
        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerUpHandler);
        // The effect is still playing 2.8 s after the press and has stopped by 3.2 s, despite the
        // pointer up at 1 s.
        Engine.RunFor(1.8f);
        Assert.True(effect.isPlaying);
        Engine.RunFor(0.4f);
        Assert.False(effect.isPlaying);
    }

    [Fact]
    public void ParticleAndAnimationPlaysItsEffectsOnce()
    {
        var go = new GameObject("fx");
        var hidden = new GameObject("sparks");
        hidden.transform.SetParent(go.transform);
        // The particle object starts inactive, yet its looping is still turned off.
        hidden.SetActive(false);
        var sparks = hidden.AddComponent<ParticleSystem>();
        var anim = go.AddComponent<Animation>();
        // A one-second clip set to play once is over by 1.1 s.
        anim.clip = new AnimationClip { name = "burst", length = 1f };
        go.AddComponent<ParticleAndAnimation>();

        Engine.Frame();
        Assert.False(sparks.main.loop);
        Assert.Equal(WrapMode.Once, anim.wrapMode);
        Assert.True(anim.isPlaying);
        Engine.RunFor(1.1f);
        Assert.False(anim.isPlaying);
    }

    [Fact]
    public void UIModelClipGivesTheModelMaterialThePanelRectangle()
    {
        var panel = Ui("modelPanel");
        ((RectTransform)panel.transform).sizeDelta = new Vector2(200, 100);
        panel.transform.localPosition = new Vector3(50, 20, 0);
        var model = new GameObject("model");
        model.transform.SetParent(panel.transform);
        // A material with no shader is enough to hold the float array.
        var material = new Material((Shader)null);
        model.AddComponent<SkinnedMeshRenderer>().sharedMaterial = material;
        panel.AddComponent<UIModelClip>();
        panel.SetActive(true);

        Engine.Frame();
        // The rect is left, right, bottom and top of the 200×100 panel centred at (50,20): 50−100
        // = −50, 50+100 = 150, 20−50 = −30, 20+50 = 70.
        Assert.Equal(new float[] { -50, 150, -30, 70 }, material.GetFloatArray("_UIMaskRect"));
    }

    [Fact]
    public void RefiningAnimCallsBackWhenTheRefineClipHasPlayed()
    {
        var go = new GameObject("refine");
        go.AddComponent<Animator>();
        var refine = go.AddComponent<RefiningAnim>();
        // The 1.5 s clip decides when the callback fires: not by 1.4 s, once by 1.6 s.
        var controller = new RuntimeAnimatorController
        {
            animationClips = new[] { new AnimationClip { name = "idle", length = 0.2f }, new AnimationClip { name = "z_zs_xingchen_3_1", length = 1.5f } }
        };
        int done = 0;
        refine.init(controller, () => done++);

        Engine.RunFor(1.4f);
        Assert.Equal(0, done);
        Engine.RunFor(0.2f);
        Assert.Equal(1, done);
    }

    [Fact]
    public void UIi18nShowsTheScriptsTextForItsKey()
    {
        var lua = StartLua();
        // i18n is a Lua table keyed by UIi18n's key.
        lua.DoString("i18n.shop = '商店'");
        var go = Ui("label");
        var i18n = go.AddComponent<UIi18n>();
        i18n.key = "shop";
        i18n.text = go.AddComponent<Text>();
        go.SetActive(true);
        Assert.Equal("商店", i18n.text.text);
    }

    [Fact]
    public void Ft_HUDTextShowsADamageNumberThatRisesFadesAndIsPooled()
    {
        var main = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
        main.transform.position = new Vector3(0, 0, -10);
        var uiCam = new GameObject("UICamera", typeof(Camera)).GetComponent<Camera>();
        // An orthographic size of half the screen height makes one world unit equal one pixel on
        // the UI camera.
        uiCam.orthographic = true; uiCam.orthographicSize = Screen.height / 2f;
        var hud = Ui("FightTexts").AddComponent<Ft_HUDText>();
        hud.FadeDelayTime = 0.5f; hud.FadeSpeed = 100;
        hud.gameObject.SetActive(true);
        var monster = new GameObject("monster").transform;
        // The fight text prefab comes from the bundles, so the asset managers start first.
        StartAssetManagers();
        var lua = StartLua();
        lua.DoString("function hit(hud, who, n) hud:Create('FightHurtTxt.prefab', n, who, 40, 1, 0, FT_Guidance.Up, '', 1, 1) end");

        lua.CallFunction("hit", hud, monster, "-128"); // the view loads now; this number is dropped
        // Waits up to 100 frames for the pool to hold the loaded prefab.
        Assert.True(Engine.RunUntil(() => Manager<PoolManager>.Instance.GetObjectsCountByKey("Prefabs/UI/FightTexts/texts/FightHurtTxt.prefab") > 0, 100));
        lua.CallFunction("hit", hud, monster, "-256");
        var text = hud.GetComponentInChildren<Ft_Text>();
        Assert.Equal("-256", text.m_Text.text);
        Assert.Equal(20, text.m_Text.fontSize);
        Engine.Frame();
        float y0 = text.transform.localPosition.y;
        Near(0f, text.transform.localPosition.x, 0.5f); // over the monster, at the screen's centre
        Engine.RunFor(0.5f);
        // Half a second after the hit, the number has risen more than one unit.
        Assert.True(text.transform.localPosition.y > y0 + 1f);
        Engine.RunFor(1f);
        Assert.Equal(20000f, text.transform.position.y); // pooled: moved off screen
        lua.CallFunction("hit", hud, monster, "-64");
        Assert.Equal("-64", text.m_Text.text); // the pooled text is used again
    }

    [Fact]
    public void Ft_ExpShowStacksExpLinesThatGrowToFullSizeRiseApartAndArePooledAfterFading()
    {
        var show = Ui("ExpTexts").AddComponent<Ft_ExpShow>();
        show.gameObject.SetActive(true);
        StartAssetManagers();
        var lua = StartLua();
        lua.DoString("function gain(s, t) s:Create(t, 0, -100, 0.2) end");

        string path = "Prefabs/UI/FightTexts/texts/FightExpTxt.prefab";
        lua.CallFunction("gain", show, "+10 EXP"); // a miss loads a line into the pool and is dropped
        Assert.True(Engine.RunUntil(() => Manager<PoolManager>.Instance.GetObjectsCountByKey(path) == 1, 100));
        lua.CallFunction("gain", show, "+20 EXP");
        lua.CallFunction("gain", show, "+25 EXP");
        // Waits until the pool again holds one line before the call whose lines are checked.
        Assert.True(Engine.RunUntil(() => Manager<PoolManager>.Instance.GetObjectsCountByKey(path) == 1, 100));
        lua.CallFunction("gain", show, "+30 EXP");
        var lines = show.GetComponentsInChildren<Ft_ExpText>(true);
        // Two lines exist under the show, and the newer one, second, shows "+30 EXP".
        Assert.Equal(2, lines.Length);
        Ft_ExpText first = lines[0], second = lines[1];
        Assert.Equal("+30 EXP", second.m_Text.text);
        Assert.Equal(20000f, second.transform.position.y); // waits its turn, hidden
        Engine.RunFor(0.3f);
        Assert.Equal(Vector3.one, first.transform.localScale); // grown by its show clip
        Assert.Equal(Vector3.one, second.transform.localScale);
        Assert.True(second.transform.localPosition.y > -100f);
        // The two lines end at least gap apart, with the newer one below.
        Assert.True(first.transform.localPosition.y - second.transform.localPosition.y >= show.gap - 0.01f);
        // By 1.8 s both lines have faded and returned to the pool, parked at y=20000.
        Engine.RunFor(1.5f);
        Assert.Equal(20000f, first.transform.position.y);
        Assert.Equal(20000f, second.transform.position.y);
    }

    [Fact]
    public void ButtonScaleTweenShrinksTheButtonWhilePressedAndNotWhenDisabled()
    {
        var go = Ui("btn");
        go.transform.localScale = new Vector3(2, 2, 2);
        var button = go.AddComponent<Button>();
        var scale = go.AddComponent<ButtonScaleTween>();
        go.SetActive(true);
        int downs = 0, ups = 0;
        scale.onPointerDown = () => downs++;
        scale.onPointerUp = () => ups++;

        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerDownHandler);
        Engine.RunFor(0.2f);
        // Pressing shrinks the button from 2 to 1.8. Up and exit restore it, and each handler
        // fires exactly once.
        Assert.Equal(new Vector3(1.8f, 1.8f, 1.8f), go.transform.localScale);
        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerUpHandler);
        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerExitHandler);
        Engine.RunFor(0.2f);
        Assert.Equal(new Vector3(2, 2, 2), go.transform.localScale);
        Assert.Equal(1, downs);
        Assert.Equal(1, ups);
        // With the Button disabled, a press no longer shrinks it.
        button.enabled = false;
        ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerDownHandler);
        Engine.RunFor(0.2f);
        Assert.Equal(new Vector3(2, 2, 2), go.transform.localScale);
    }
}
