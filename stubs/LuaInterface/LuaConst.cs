// Stand-in for tolua#'s global LuaConst: where the Lua scripts live and the platform folder name the game
// puts under StreamingAssets and its update site.
using UnityEngine;

public static class LuaConst
{
    public static string luaDir { get { return Application.dataPath + "/Lua"; } }

    /// <summary>The platform folder: "Android", "iOS", else "Win" (the standalone build).</summary>
    public static string osDir
    {
        get
        {
            if (Application.platform == RuntimePlatform.Android) return "Android";
            if (Application.platform == RuntimePlatform.IPhonePlayer) return "iOS";
            return "Win";
        }
    }
}
