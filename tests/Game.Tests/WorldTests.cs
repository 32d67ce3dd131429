using System.IO;
using QuadeNo;
using UnityEngine;
using Xunit;

public class WorldTests : SceneTest
{
    [Fact]
    public void ConfigTableLoadsItsXmlWithConvertedValues()
    {
        var table = new SkillCfgBeFly();
        var row = table.GetItem(1001);
        Assert.Equal(20, row.speed);
        Assert.Equal(0.8f, row.friction, 3);
        Assert.Equal(9.8f, row.gravityY, 3);
        Assert.Equal(new[] { 100, 250 }, row.arriveHitTimes);
        Assert.Equal("fx_fly_fire", row.prfabName);
        Assert.Equal("SkillCfgBeFly.xml", row.configName);
        Assert.Empty(table.GetItem(1002).arriveHitTimes);
        Assert.Null(table.GetItem(9));

        var shake = BaseReadXML<SkillCfgCamera>.Instance.GetItem(1);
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
}
