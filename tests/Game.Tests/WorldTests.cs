/*
 * Integration tests that run the game's runtime against a live scene. They cover XML config tables
 * (read from Lua and by reflection), the follow camera and its shake, quality broadcasts, collider
 * and NavMesh queries, nav movement and jump gates calling back into Lua, avatar part removal,
 * fight sound loading and scene loading. Tests that need geometry or scripts call BuildScene, Box
 * and StartLua first. They then advance time with Engine.Frame, RunFor or RunUntil and assert on
 * positions, components or a comma-joined log that Lua callbacks append to, so callback order is
 * checked too. RunUntil's boolean result is asserted against its limit, so a condition that never
 * holds fails the test.
 */
using System.IO;
using System.Linq;
using QuadeNo;
using QuadeNo.Managers;
using QuadeNo.Scene;
using QuadeNo.Fight.Sound;
using QuadeNo.Controller;
using LuaInterface;
using UnityEngine.AI;
using QuadeNo.QualitySetting;
using UnityStandardAssets.ImageEffects;
using System.Reflection;
using UnityEngine;
using Xunit;

public class WorldTests : SceneTest
{
    [Fact]
    public void ConfigTableLoadsItsXmlWithConvertedValues()
    {
        // The Lua state must be started with InitStart before DoString. The script reaches the
        // tables through the QuadeNo namespace, once by constructing one with New() and once
        // through the generic table's singleton Instance.
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        lua.DoString(@"function readCfg()
            local t = QuadeNo.SkillCfgBeFly.New()
            return t:GetItem(1001), t:GetItem(9), t:GetItem(1002), QuadeNo.BaseReadXML_QuadeNo_SkillCfgCamera.Instance:GetItem(1)
        end");
        // The four Lua results arrive in order: row 1001, the lookup of id 9, row 1002 and camera
        // row 1.
        object[] r = lua.CallFunction("readCfg");
        var row = (SkillCfgInfo)r[0];
        Assert.Equal(20, row.speed);
        // Floats are compared to three decimal places, so converted XML text need not be
        // bit-exact.
        Assert.Equal(0.8f, row.friction, 3);
        Assert.Equal(9.8f, row.gravityY, 3);
        Assert.Equal(new[] { 100, 250 }, row.arriveHitTimes);
        Assert.Equal("fx_fly_fire", row.prfabName);
        Assert.Equal("SkillCfgBeFly.xml", row.configName);
        // An id with no row gives null, and row 1002 shows that an absent list parses to an empty
        // array.
        Assert.Null(r[1]);
        Assert.Empty(((SkillCfgInfo)r[2]).arriveHitTimes);
        var shake = (SkillCameraConfig)r[3];
        Assert.Equal(0.3f, shake.mShakeTime, 3);
        Assert.Equal(1, shake.mShakeOrient);
    }

    [Fact]
    public void EveryConfigTableLoadsRowsFromAssetsConfig()
    {
        // Only types whose direct base type is a constructed BaseReadXML<> are found; a table
        // deriving through an intermediate class would not be counted.
        var tables = typeof(SkillCfgBeFly).Assembly.GetTypes().Where(t => t.BaseType != null && t.BaseType.IsGenericType
            && t.BaseType.GetGenericTypeDefinition() == typeof(BaseReadXML<>)).ToList();
        Assert.Equal(13, tables.Count);
        foreach (var t in tables)
        {
            // Each table is constructed fresh and its public itemDic is read as a non-generic
            // ICollection, so the row type need not be known.
            var rows = (System.Collections.ICollection)t.GetField("itemDic").GetValue(System.Activator.CreateInstance(t));
            Assert.True(rows.Count > 0, t.Name + " has no rows");
        }
    }

    [Fact]
    public void ConfigTableWithoutItsFileIsEmpty()
    {
        // Pointing the data path at a folder that does not exist leaves the table without its XML.
        // It must then hold an empty dictionary and return null from GetItem.
        Application.dataPath = Path.Combine(Path.GetTempPath(), "no-such-assets");
        var table = new SkillCfgBeShoot();
        Assert.Empty(table.itemDic);
        Assert.Null(table.GetItem(1));
    }

    [Fact]
    public void MmoCameraFollowsItsTargetAndIsPulledInByAWall()
    {
        var target = new GameObject("LocalPlayer").transform;
        target.position = new Vector3(10f, 0f, 5f);
        // the ground the target stands on holds the pivot's probe sphere: it does not pull the camera in
        var ground = new GameObject("ground").AddComponent<BoxCollider>();
        ground.size = new Vector3(100f, 1f, 100f);
        ground.transform.position = new Vector3(0f, -0.5f, 0f);
        // The rig root follows the target, while the child Pivot/Camera is the camera kept at the
        // set distance.
        var rig = MMOCamera.CreateCamera();
        rig.Target = target;
        rig.SetControllValues(0f, 30f, 6f);
        var cam = rig.transform.Find("Pivot/Camera");
        Engine.RunFor(2f);
        Assert.Equal(target.position, rig.transform.position);
        Assert.Equal(6f, Vector3.Distance(cam.position, target.position), 1);
        // A height above 2 shows the camera is raised above the target, not level with it.
        Assert.True(cam.position.y > 2f);

        target.position = new Vector3(-4f, 0f, 0f);
        var wall = new GameObject("wall").AddComponent<BoxCollider>();
        wall.size = new Vector3(10f, 10f, 0.5f);
        // The wall stands 3 units from the target along z, inside the 6-unit distance. The camera
        // is therefore expected to be pulled in to between 1 and 3.5 units while the rig root
        // still tracks the target.
        wall.transform.position = new Vector3(-4f, 0f, -3f);
        Engine.RunFor(2f);
        Assert.Equal(target.position, rig.transform.position);
        Assert.InRange(Vector3.Distance(cam.position, target.position), 1f, 3.5f);

        rig.gameObject.AddComponent<MMOCameraRotate>();
        Input.SetTouch(0, new Vector2(100f, 300f));
        // This frame registers the touch start. Dragging a quarter of the screen width is then
        // expected to turn the yaw to 45 degrees.
        Engine.Frame();
        Input.SetTouch(0, new Vector2(100f + Screen.width / 4f, 300f));
        Engine.RunFor(1f);
        Input.EndTouch(0);
        Assert.Equal(45f, rig.RotateAngles.y, 1);
    }

    [Fact]
    public void CameraShakeFromSkillCfgCameraMovesTheCameraAndSettles()
    {
        // Row 1 is the 0.3 s, orientation-1 shake checked in the first test; its values are copied
        // field by field onto the ShakeCamera.
        var cfg = BaseReadXML<SkillCfgCamera>.Instance.GetItem(1);
        var cam = new GameObject("Camera", typeof(Camera));
        cam.transform.localPosition = new Vector3(0f, 5f, -8f);
        var shake = cam.AddComponent<ShakeCamera>();
        shake.mShakeOrient = cfg.mShakeOrient;
        shake.mPeriod = cfg.mPeriod;
        shake.mShakeTime = cfg.mShakeTime;
        shake.mMaxWave = cfg.mMaxWave;
        shake.mMinWave = cfg.mMinWave;
        shake.mOffPeriod = cfg.mOffPeriod;
        cam.AddComponent<ShakeCameraCall>();

        // Nothing moves during the first 0.9 s, so the shake starts only after that delay.
        Engine.RunFor(0.9f);
        Assert.Equal(new Vector3(0f, 5f, -8f), cam.transform.localPosition);
        float moved = 0f;
        for (int i = 0; i < 10; i++)
        {
            Engine.Frame();
            moved = Mathf.Max(moved, Mathf.Abs(cam.transform.localPosition.y - 5f));
            // With orientation 1, only y may deviate; x must stay exactly 0 in every sampled
            // frame.
            Assert.Equal(0f, cam.transform.localPosition.x);
        }
        Assert.True(moved > 0.05f);
        // The extra 0.5 s outlasts the 0.3 s shake, so the camera must be back exactly at its
        // start.
        Engine.RunFor(0.5f);
        Assert.Equal(new Vector3(0f, 5f, -8f), cam.transform.localPosition);
    }

    [Fact]
    public void QualityChangeReachesEveryRegisteredSetting()
    {
        var quality = Manager<QualityManager>.Instance;
        // The level is set before the settings exist, so settings created afterwards must pick up
        // the current level by the next frame.
        quality.QualityChange(GameQualityLevel.High, true);
        var bloom = new GameObject("bloom").AddComponent<BloomQuality>();
        bloom.High = true;
        bloom.m_SuperHighParameter = new BloomQuality.BloomParameter { threshold = 1f };
        bloom.m_highParameter = new BloomQuality.BloomParameter { threshold = 0.4f };
        var far = new GameObject("far", typeof(Camera));
        var farType = typeof(BaseQualitySetting).Assembly.GetType("QuadeNo.QualitySetting.CameraFarQuality");
        var farSetting = far.AddComponent(farType);
        // CameraFarQuality is reached by name, and its non-public m_low is set to 20, the far clip
        // expected at Low.
        farType.GetField("m_low", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(farSetting, 20f);
        Engine.Frame();
        var effect = bloom.GetComponent<BloomOptimized>();
        Assert.True(effect.enabled);
        // At High the bloom takes m_highParameter's 0.4 threshold, not the super-high 1.0.
        Assert.Equal(0.4f, effect.threshold);

        quality.QualityChange(GameQualityLevel.Low);
        Assert.False(effect.enabled);
        Assert.Equal(20f, far.GetComponent<Camera>().farClipPlane);

        // Destroying the far setting and running a frame checks that a later broadcast still
        // reaches the bloom.
        Object.Destroy(far);
        Engine.Frame();
        quality.QualityChange(GameQualityLevel.High);
        Assert.True(effect.enabled);
    }

    /// <summary>A static floor (top at y=0) of 20 x 20, a roof area (top at y=2) beside it, and a wall on the Wall layer.</summary>
    static void BuildScene()
    {
        // The ground covers x and z from -10 to 10 with its top at y=0. The roof covers x 10 to 20
        // with its top at y=2. The wall's face toward the origin is at z=4.75.
        Box("ground", new Vector3(0f, -0.5f, 0f), new Vector3(20f, 1f, 20f), "Floor", "Walkable");
        Box("roof", new Vector3(15f, 1.5f, 0f), new Vector3(10f, 1f, 4f), "Floor", "Roof");
        var wall = Box("wall", new Vector3(0f, 1f, 5f), new Vector3(20f, 2f, 0.5f), "Wall", null);
        wall.gameObject.isStatic = false;
    }

    static BoxCollider Box(string name, Vector3 center, Vector3 size, string layer, string area)
    {
        var go = new GameObject(name);
        go.transform.position = center;
        go.layer = LayerMask.NameToLayer(layer);
        // Only boxes given an area are marked static and assigned that NavMesh area; a null area
        // sets neither.
        go.isStatic = area != null;
        if (area != null) UnityEditor.GameObjectUtility.SetNavMeshArea(go, NavMesh.GetAreaFromName(area));
        var box = go.AddComponent<BoxCollider>();
        box.size = size;
        return box;
    }

    [Fact]
    public void SceneUtilHeightAndNavQueriesAnswerFromTheSceneColliders()
    {
        BuildScene();
        // Heights come from collider tops: 0 on the ground, 2 on the roof at x=15, and 0 at x=40,
        // where no collider lies below.
        Assert.Equal(0f, SceneUtil.GetFloorHeight(3f, 10f, 3f));
        Assert.Equal(2f, SceneUtil.GetPointHeight(15f, 0f, 50, "Floor"));
        Assert.Equal(2f, SceneUtil.GetFloorHeight2(15f, 10f, 0f), 3);
        Assert.Equal(0f, SceneUtil.GetPointHeight(40f, 0f, 50, "Floor"));
        // A cast from (0,1,0) along +z for 10 units hits the wall at 5-0.25=4.75. The same cast
        // along -z for 3 units hits nothing and returns Vector3.zero.
        Assert.Equal(4.75f, SceneUtil.CrashWallTest(0f, 1f, 0f, 0f, 0f, 1f, 10f).z, 3);
        Assert.Equal(Vector3.zero, SceneUtil.CrashWallTest(0f, 1f, 0f, 0f, 0f, -1f, 3f));

        Assert.True(SceneUtil.NavMeshPosCheckBool(Vector3.zero, new Vector3(5f, 0f, -5f)));
        Assert.Equal(0f, SceneUtil.NavMeshPosCheckDis(Vector3.zero, new Vector3(5f, 0f, -5f)));
        // The floor ends at x=10, so a check toward x=15 reports the 5 units left. A path within
        // the floor reports 0, and a start far off the mesh reports -1.
        Assert.Equal(5f, SceneUtil.NavMeshPosCheckDis(Vector3.zero, new Vector3(15f, 0f, 0f)), 1);
        Assert.Equal(-1f, SceneUtil.NavMeshPosCheckDis(new Vector3(50f, 0f, 0f), Vector3.zero));
        // Sampling within 5 units of (12,0,3) snaps to the nearest floor edge at x=10.
        Assert.Equal(new Vector3(10f, 0f, 3f), SceneUtil.NavMeshSamplePosition(12f, 0f, 3f, 5f));
        Assert.True(SceneUtil.NavMeshRaycast(0f, 0f, 0f, 30f, 0f, 0f).hit);
        Assert.Equal("Roof", SceneUtil.GetPointNavAreaName(new Vector3(15f, 2f, 0f)));
        Assert.Equal("Walkable", SceneUtil.GetPointNavAreaName(new Vector3(1f, 0f, 1f)));
        Assert.Equal("none", SceneUtil.GetPointNavAreaName(new Vector3(60f, 0f, 0f)));
    }

    static LuaManager StartLua()
    {
        // Shared start-up: the LuaManager singleton needs InitStart before any script runs.
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        return lua;
    }

    [Fact]
    public void MoveAgentWalksANavPathAndCallsLuaOnBeginAndEnd()
    {
        BuildScene();
        LuaManager lua = StartLua();
        // fns hands both callbacks back as LuaFunction values, and log joins the recorded entries
        // with commas.
        lua.DoString(@"moves = {} function onBegin() table.insert(moves, 'begin') end function onEnd() table.insert(moves, 'end') end
            function fns() return onBegin, onEnd end function log() return table.concat(moves, ',') end");
        object[] fns = lua.CallFunction("fns");
        var entity = new GameObject("Player_1").AddComponent<GameEntity>();
        EntityMoveAgent move = entity.CacheMoveAgent;
        move.CreatNavMeshAgent();
        move.MoveSpeed = 6f;
        move.OnBeginMove = (LuaFunction)fns[0];
        move.OnEndMove = (LuaFunction)fns[1];

        move.NavFindMove(8f, 0f, -6f);
        Assert.True(move.IsMoveing);
        // The begin callback is expected after one frame, not during NavFindMove itself.
        Engine.Frame();
        Assert.Equal("begin", lua.CallFunction("log")[0]);
        Assert.True(Engine.RunUntil(() => !move.IsMoveing, 600));
        Assert.Equal(0f, Vector3.Distance(entity.transform.position, new Vector3(8f, 0f, -6f)), 1);
        Assert.Equal("begin,end", lua.CallFunction("log")[0]);
        // An empty NavMeshPath must leave the agent not moving.
        move.NavFindMove(new NavMeshPath());
        Assert.False(move.IsMoveing);
    }

    static SkipTriggerScript Pad(Vector3 at, Vector3 end, string forward, string back)
    {
        var go = new GameObject("pad");
        // Each pad carries the SkipGate tag, a trigger box and an OffMeshLink whose end transform
        // is the landing point. Its forward and back ids go onto the SkipTriggerScript.
        go.tag = "SkipGate";
        go.transform.position = at;
        go.AddComponent<BoxCollider>().isTrigger = true;
        var link = go.AddComponent<OffMeshLink>();
        link.startTransform = go.transform;
        link.endTransform = new GameObject("end").transform;
        link.endTransform.position = end;
        var pad = go.AddComponent<SkipTriggerScript>();
        pad.offLink = link;
        pad.jumpIdForward = forward;
        pad.jumpIdBack = back;
        return pad;
    }

    [Fact]
    public void SkipGateTriggerStartsAJumpAndCallsLuaWithItsJumpId()
    {
        BuildScene();
        LuaManager lua = StartLua();
        lua.DoString("jumps = {} function onJump(id) table.insert(jumps, id) end function jumpFn() return onJump end function log() return table.concat(jumps, ',') end");
        var go = new GameObject("LocalPlayer");
        // The player's own collider gives the pads' triggers something to overlap.
        go.AddComponent<CapsuleCollider>();
        var entity = go.AddComponent<GameEntity>();
        entity.CacheMoveAgent.CreatNavMeshAgent();
        entity.CacheMoveAgent.MoveSpeed = 6f;
        var trigger = entity.CacheTriggerAnent;
        EntitySkipAnget skip = entity.GetSkipAgent((LuaFunction)lua.CallFunction("jumpFn")[0]);
        // Walking to x=8 crosses this pad toward its end, a forward jump reported as 101. The
        // second pad at x=-5 lands at (6,0,3).
        Pad(new Vector3(4f, 0.5f, 0f), new Vector3(8f, 2f, 0f), "101", "102");
        Pad(new Vector3(-5f, 0.5f, 0f), new Vector3(6f, 0f, 3f), "201", "202");

        entity.CacheMoveAgent.NavFindMove(8f, 0f, 0f);
        Assert.True(Engine.RunUntil(() => (string)lua.CallFunction("log")[0] != "", 300));
        Assert.Equal("101", lua.CallFunction("log")[0]);
        Assert.False(entity.CacheMoveAgent.IsMoveing);
        // A jump stops the nav move, sets LockMove and turns the player toward +x.
        Assert.True(entity.CacheMoveAgent.LockMove);
        Assert.Equal(0f, Vector3.Angle(go.transform.forward, Vector3.right), 1);

        go.transform.position = new Vector3(-2f, 0f, 0f);
        // Once released, the player walks from x=-2 toward x=-8 and crosses the second pad heading
        // away from its end, which reports the back id 202.
        skip.StopJump();
        entity.CacheMoveAgent.NavFindMove(-8f, 0f, 0f);
        Assert.True(Engine.RunUntil(() => ((string)lua.CallFunction("log")[0]).Contains(","), 300));
        Assert.Equal("101,202", lua.CallFunction("log")[0]);
        // a back jump faces away from its end point
        Vector3 away = go.transform.position - new Vector3(6f, go.transform.position.y, 3f);
        Assert.Equal(0f, Vector3.Angle(go.transform.forward, away), 1);
    }

    [Fact]
    public void ADismountKeepsTheBody()
    {
        AvatarAgent agent = new GameObject("Player_1").AddComponent<AvatarAgent>();
        GameObject body = new GameObject("body"), mount = new GameObject("horse");
        Transform seat = new GameObject("seat").transform;
        seat.SetParent(mount.transform, false);
        mount.AddComponent<AvatarBindBone>().rideBone = seat;
        agent.SetPart(AvatarPartEnum.Body, body, "body");
        agent.SetPart(AvatarPartEnum.Mount, mount, "horse");
        // Mounting parents the body to the mount's rideBone.
        Assert.Same(seat, body.transform.parent);

        LuaManager lua = StartLua();
        lua.DoString("function dismount(agent, part) agent:RemovePart(part) end");
        // Removing the mount through Lua destroys it by the next frame. The body survives as the
        // Body part and is parented back to the agent.
        lua.CallFunction("dismount", agent, AvatarPartEnum.Mount);
        Engine.Frame();
        Assert.True(mount == null);
        Assert.Same(body, agent.GetPart(AvatarPartEnum.Body).gameObject);
        Assert.Same(agent.transform, body.transform.parent);
    }

    [Fact]
    public void FightSoundByIdLoadsItsClipAndPlaysIt()
    {
        // the sound's bundle as a download leaves it in the data folder, and the bundle manager as the update's end starts it
        string bundle = "artassets/music/fight/hit_01.png";
        Directory.CreateDirectory(Path.GetDirectoryName(Util.ResPath + bundle));
        // The bundle is copied from the streaming assets tree to the same relative path under
        // Util.ResPath, replacing any earlier copy.
        File.Copy(Path.Combine(AssetsPath, "StreamingAssets/Android/res", bundle), Util.ResPath + bundle, true);
        new GameObject("Main").AddComponent<StartController>();
        // StartController must bring LuaManager to Starting before CheckVersionFile is called.
        Assert.True(Engine.RunUntil(() => Manager<LuaManager>.Instance.Starting, 100));
        Manager<AssetsBundleManager>.Instance.CheckVersionFile();
        Engine.Frame();
        var entity = new GameObject("Monster_1").AddComponent<GameEntity>();
        FtSoundManager.PlayFightAudio(1, entity, 0.5f);
        AudioSource source = null;
        // The AudioSource appears only after loading, so it is polled for; the assignment inside
        // the lambda keeps it for later checks.
        Assert.True(Engine.RunUntil(() => (source = entity.GetComponent<AudioSource>()) != null, 100));
        Assert.True(source.isPlaying);
        Assert.Equal("hit_01", source.clip.name);
        Assert.Equal(0.4f, source.volume, 3);
        Assert.Equal(5f, source.minDistance);
        Assert.Equal(AudioRolloffMode.Linear, source.rolloffMode);
        Engine.RunFor(1f);
        Assert.False(source.isPlaying);
    }

    [Fact]
    public void SceneLoadReportsProgressAndCompletionToLua()
    {
        LuaManager lua = StartLua();
        lua.DoString(@"scenes = { 'near', 'far' } steps = {}
            function onProgress(v) table.insert(steps, tostring(v)) end
            function onComplete() table.insert(steps, 'done') end
            function fns() return onProgress, onComplete end function log() return table.concat(steps, ',') end");
        object[] fns = lua.CallFunction("fns");
        SceneUtil.OnProgress((LuaFunction)fns[0]);
        SceneUtil.OnComplete((LuaFunction)fns[1]);
        var old = new GameObject("old scene object");
        SceneUtil.LoadScene(lua.GetLuaTable("scenes"));
        Assert.True(Manager<SceneManager>.Instance.Loading);
        Assert.True(Engine.RunUntil(() => !Manager<SceneManager>.Instance.Loading, 30));
        // Two scene names give two progress steps, 0.5 and 1.0, followed by completion.
        Assert.Equal("0.5,1.0,done", lua.CallFunction("log")[0]);
        Assert.Equal("near", SceneManager.GetActiveScene().name);
        // The first name becomes the active scene, and the load destroys the previous scene's
        // object.
        Assert.True(old == null);
    }
}
