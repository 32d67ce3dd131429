using System.IO;
using QuadeNo;
using QuadeNo.Managers;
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
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        lua.DoString(@"function readCfg()
            local t = QuadeNo.SkillCfgBeFly.New()
            return t:GetItem(1001), t:GetItem(9), t:GetItem(1002), QuadeNo.BaseReadXML_QuadeNo_SkillCfgCamera.Instance:GetItem(1)
        end");
        object[] r = lua.CallFunction("readCfg");
        var row = (SkillCfgInfo)r[0];
        Assert.Equal(20, row.speed);
        Assert.Equal(0.8f, row.friction, 3);
        Assert.Equal(9.8f, row.gravityY, 3);
        Assert.Equal(new[] { 100, 250 }, row.arriveHitTimes);
        Assert.Equal("fx_fly_fire", row.prfabName);
        Assert.Equal("SkillCfgBeFly.xml", row.configName);
        Assert.Null(r[1]);
        Assert.Empty(((SkillCfgInfo)r[2]).arriveHitTimes);
        var shake = (SkillCameraConfig)r[3];
        Assert.Equal(0.3f, shake.mShakeTime, 3);
        Assert.Equal(1, shake.mShakeOrient);
    }

    [Fact]
    public void ConfigTableWithoutItsFileIsEmpty()
    {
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
        var rig = MMOCamera.CreateCamera();
        rig.Target = target;
        rig.SetControllValues(0f, 30f, 6f);
        var cam = rig.transform.Find("Pivot/Camera");
        Engine.RunFor(2f);
        Assert.Equal(target.position, rig.transform.position);
        Assert.Equal(6f, Vector3.Distance(cam.position, target.position), 1);
        Assert.True(cam.position.y > 2f);

        target.position = new Vector3(-4f, 0f, 0f);
        var wall = new GameObject("wall").AddComponent<BoxCollider>();
        wall.size = new Vector3(10f, 10f, 0.5f);
        wall.transform.position = new Vector3(-4f, 0f, -3f);
        Engine.RunFor(2f);
        Assert.Equal(target.position, rig.transform.position);
        Assert.InRange(Vector3.Distance(cam.position, target.position), 1f, 3.5f);
    }

    [Fact]
    public void CameraShakeFromSkillCfgCameraMovesTheCameraAndSettles()
    {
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

        Engine.RunFor(0.9f);
        Assert.Equal(new Vector3(0f, 5f, -8f), cam.transform.localPosition);
        float moved = 0f;
        for (int i = 0; i < 10; i++)
        {
            Engine.Frame();
            moved = Mathf.Max(moved, Mathf.Abs(cam.transform.localPosition.y - 5f));
            Assert.Equal(0f, cam.transform.localPosition.x);
        }
        Assert.True(moved > 0.05f);
        Engine.RunFor(0.5f);
        Assert.Equal(new Vector3(0f, 5f, -8f), cam.transform.localPosition);
    }

    [Fact]
    public void QualityChangeReachesEveryRegisteredSetting()
    {
        var quality = Manager<QualityManager>.Instance;
        quality.QualityChange(GameQualityLevel.High, true);
        var bloom = new GameObject("bloom").AddComponent<BloomQuality>();
        bloom.High = true;
        bloom.m_SuperHighParameter = new BloomQuality.BloomParameter { threshold = 1f };
        bloom.m_highParameter = new BloomQuality.BloomParameter { threshold = 0.4f };
        var far = new GameObject("far", typeof(Camera));
        var farType = typeof(BaseQualitySetting).Assembly.GetType("QuadeNo.QualitySetting.CameraFarQuality");
        var farSetting = far.AddComponent(farType);
        farType.GetField("m_low", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(farSetting, 20f);
        Engine.Frame();
        var effect = bloom.GetComponent<BloomOptimized>();
        Assert.True(effect.enabled);
        Assert.Equal(0.4f, effect.threshold);

        quality.QualityChange(GameQualityLevel.Low);
        Assert.False(effect.enabled);
        Assert.Equal(20f, far.GetComponent<Camera>().farClipPlane);

        Object.Destroy(far);
        Engine.Frame();
        quality.QualityChange(GameQualityLevel.High);
        Assert.True(effect.enabled);
    }
}
