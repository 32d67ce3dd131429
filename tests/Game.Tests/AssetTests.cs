using System.Collections.Generic;
using System.IO;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using Xunit;

/// <summary>Assets loaded from the bundles under StreamingAssets (as the update folder), through the game's managers.</summary>
public class AssetTests : SceneTest
{
    [Fact]
    public void ThePoolGivesBackAPushedObjectAndDestroysItAfterItsLifeTime()
    {
        var pool = Manager<PoolManager>.Instance;
        var fx = new GameObject("fx");
        Assert.True(pool.Push("fx", fx));
        Assert.False(fx.activeSelf);
        Assert.Same(fx, pool.Pop("fx"));
        Assert.True(fx.activeSelf);
        pool.Push("fx", fx, 2f);
        Engine.RunFor(25f, 0.5f);
        Assert.True(fx == null);
        Assert.Equal(0, pool.GetObjectsCountByKey("fx"));
    }
}
