/*
 * Xunit tests that step the scene with Engine.Frame, RunFor and RunUntil, in frames of a given
 * length, and check one game behaviour at chosen moments. The behaviours tested include Delay
 * showing its object, DelayedDestroyController destroying one, Manager<T> singletons living
 * through ClearScene, and AspectRatio and CameraAspect following the screen size. Tests that
 * change the shared Screen size or fog set them back at the end.
 */
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

public class BehaviourTests : SceneTest
{
    [Fact]
    public void DelayHidesItsObjectThenShowsItAfterItsTime()
    {
        var go = new GameObject("delayed");
        go.AddComponent<Delay>().delayTime = 1f;
        // With a 1 s delay the object is already hidden after one 0.1 s frame. At 0.9 s in total
        // it is still hidden, and by 1.2 s it is shown.
        Engine.Frame(0.1f);
        Assert.False(go.activeSelf);
        Engine.RunFor(0.8f, 0.1f);
        Assert.False(go.activeSelf);
        Engine.RunFor(0.3f, 0.1f);
        Assert.True(go.activeSelf);
    }

    [Fact]
    public void DelayedDestroyControllerDestroysItsObjectAfterTheDelay()
    {
        var go = new GameObject("fx");
        go.AddComponent<DelayedDestroyController>().destroyDelay = 0.5f;
        // At 0.3 s into a 0.5 s delay the object still exists, and at 0.7 s it is gone; == null
        // sees a destroyed object as null.
        Engine.RunFor(0.3f, 0.1f);
        Assert.True(go != null);
        Engine.RunFor(0.4f, 0.1f);
        Assert.True(go == null);
    }

    [Fact]
    public void DelayedDestroyControllerKeepsAnObjectThatWasDeactivated()
    {
        var go = new GameObject("fx");
        go.AddComponent<DelayedDestroyController>().destroyDelay = 0.2f;
        Engine.Frame(0.1f);
        // Deactivated 0.1 s into a 0.2 s delay, the object then outlives the delay by 0.4 s, so
        // the countdown does not end while it is inactive.
        go.SetActive(false);
        Engine.RunFor(0.5f, 0.1f);
        Assert.True(go != null);
    }

    [Fact]
    public void ManagerInstanceCreatesTheQuadeNoObjectOnceAndKeepsItAcrossScenes()
    {
        var pool = Manager<TestManager>.Instance;
        Assert.Equal("QuadeNo", pool.gameObject.name);
        // ClearScene leaves the QuadeNo object and its manager in place, and Instance keeps
        // returning the same component.
        Engine.ClearScene();
        Assert.True(pool != null);
        Assert.Same(pool, Manager<TestManager>.Instance);
        Assert.Same(pool.gameObject, GameObject.Find("QuadeNo"));
    }

    public class TestManager : Manager<TestManager> { }

    [Fact]
    public void AManagerThatClosedWithItsSceneIsMadeAgain()
    {
        var inScene = new GameObject("scene").AddComponent<SceneManagerProbe>();
        // A manager added to an ordinary scene object becomes Instance itself. Once the scene is
        // cleared, the next Instance call builds a new one on a QuadeNo object.
        Assert.Same(inScene, Manager<SceneManagerProbe>.Instance);
        Engine.ClearScene();
        Assert.True(Manager<SceneManagerProbe>.Instance != null);
        Assert.Equal("QuadeNo", Manager<SceneManagerProbe>.Instance.gameObject.name);
    }

    public class SceneManagerProbe : Manager<SceneManagerProbe> { }

    [Fact]
    public void EffectRotateSpinsInUnscaledTime()
    {
        var go = new GameObject("spin");
        var r = go.AddComponent<EffectRotate>();
        r.SpeedY = 90f;
        // At time scale 0, spinning for 0.5 s at 90 degrees a second reaches 45 degrees only if
        // the rotation uses unscaled time.
        Time.timeScale = 0f;
        Engine.RunFor(0.5f, 0.1f);
        Assert.Equal(45f, go.transform.localEulerAngles.y, 2);
    }

    [Fact]
    public void RotateFloatBobsBetweenItsHeightsAroundTheParent()
    {
        var go = new GameObject("item");
        go.transform.localPosition = new Vector3(3, 0, 3);
        var f = go.AddComponent<RotateFloat>();
        f.offsetY = 0.5f; f.minOffsetY = 0.2f; f.smooth = 1f;
        f.Play();
        for (int i = 0; i < 60; i++)
        {
            Engine.Frame(0.05f);
            var p = go.transform.localPosition;
            // Play moves the item to x 0 although it started at x 3. Each frame y stays between
            // minOffsetY 0.2 and minOffsetY plus offsetY, 0.7, with a small margin for float
            // error.
            Assert.Equal(0f, p.x);
            Assert.InRange(p.y, 0.2f, 0.7001f);
        }
        f.Stop();
        var stopped = go.transform.localPosition;
        Engine.Frame(0.05f);
        Assert.Equal(stopped, go.transform.localPosition);
    }

    [Fact]
    public void CameraAspectSetsItsCamerasAspect()
    {
        var go = new GameObject("cam");
        var cam = go.AddComponent<Camera>();
        var a = go.AddComponent<CameraAspect>();
        // Before SetAspect the camera has the aspect of the 1280 by 720 screen, about 1.778.
        Assert.Equal(1280f / 720f, cam.aspect, 3);
        a.SetAspect(4, 3);
        Assert.Equal(4f / 3f, cam.aspect, 3);
    }

    [Fact]
    public void UICameraFogTurnsFogOffOnlyWhileItsCameraRenders()
    {
        var go = new GameObject("uicam");
        go.AddComponent<Camera>();
        go.AddComponent<UICameraFog>();
        var probe = go.AddComponent<FogProbe>();
        RenderSettings.fog = true;
        // FogProbe records fog in OnPreRender, so it sees the value during rendering, while the
        // assert after the frame sees fog turned back on.
        Engine.Frame();
        Assert.False(probe.fogWhileRendering);
        Assert.True(RenderSettings.fog);
        RenderSettings.fog = false;
    }

    public class FogProbe : MonoBehaviour
    {
        public bool fogWhileRendering = true;
        void OnPreRender() { fogWhileRendering = RenderSettings.fog; }
    }

    [Fact]
    public void AspectRatioScalesUpOnNarrowAndWideScreens()
    {
        Screen.width = 1024; Screen.height = 768;
        var go = new GameObject("bg");
        go.AddComponent<AspectRatio>();
        Engine.Frame();
        // 1024 by 768 gives an aspect of about 1.333, narrower than 1.77, so the scale is 1 + 1.77
        // - 1.333, about 1.437.
        Assert.Equal(1f + 1.77f - 1024f / 768f, go.transform.localScale.x, 3);

        Screen.width = 2340; Screen.height = 1000;
        var canvas = new GameObject("ui");
        canvas.transform.SetParent(new GameObject("root").transform);
        canvas.AddComponent<AspectRatio>().m_CanvasScale = true;
        Engine.Frame();
        // 2340 by 1000 gives 2.34, wider than 1.77, so this parented object with m_CanvasScale set
        // scales by 1 + 2.34 - 1.77 = 1.57.
        Assert.Equal(1f + 2.34f - 1.77f, canvas.transform.localScale.x, 3);
        Screen.width = 1280; Screen.height = 720;
    }

    [Fact]
    public void StaticBatchesRootMarksItsChildrenStatic()
    {
        var root = new GameObject("static");
        var child = new GameObject("rock");
        child.transform.SetParent(root.transform);
        root.AddComponent<StaticBatchesRoot>();
        Engine.Frame();
        Assert.True(child.isStatic);
    }

    [Fact]
    public void TransformUtilSetsLayersDownTheTreeAndDestroysChildrenAtFrameEnd()
    {
        var root = new GameObject("root");
        var a = new GameObject("a"); a.transform.SetParent(root.transform);
        var b = new GameObject("b"); b.transform.SetParent(a.transform);
        root.transform.SetChildLayer(5);
        Assert.Equal(5, b.layer);

        root.transform.DestroyAllChild();
        // DestroyAllChild takes effect only at the end of the frame, so a is still counted until
        // then, and b goes with it.
        Assert.Equal(1, root.transform.childCount);
        Engine.Frame();
        Assert.Equal(0, root.transform.childCount);
        Assert.True(b == null);
    }

    [Fact]
    public void HitFlyMotionLandsAtItsStartHeightAndReportsOnce()
    {
        var go = new GameObject("monster");
        go.transform.position = new Vector3(0, 2, 0);
        var m = go.AddComponent<HitFlyMotion>();
        int finished = 0;
        // The second BeatThrow, made while the first is in flight, has no effect. finished ends at
        // 1, not 11, so only the first callback ran, and only once, and x above 0.1 shows the
        // rightward throw moved the object.
        m.BeatThrow(Vector3.right, 3f, 45f, 9.8f, () => finished++);
        m.BeatThrow(Vector3.left, 3f, 45f, 9.8f, () => finished += 10);
        // This runs up to 200 frames of 0.02 s until the callback fires, then 0.5 s more to catch
        // a repeated call or further movement.
        Engine.RunUntil(() => finished > 0, 200, 0.02f);
        Engine.RunFor(0.5f, 0.02f);
        Assert.Equal(1, finished);
        Assert.Equal(2f, go.transform.position.y, 3);
        Assert.True(go.transform.position.x > 0.1f);
    }
}
