using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// The client's run settings. The start flow sets them (the PC launcher from game_config.xml, the SDK
    /// start from the PHP service's answer); the values here are those of a plain mobile start.
    /// </summary>
    public static class AppConst
    {
        /// <summary>True: assets are not loaded from bundles (ResourceManager loads nothing).</summary>
        public static bool DebugMode = false;
        /// <summary>True: the client checks the CDN for a newer version and only loads listed bundles.</summary>
        public static bool UpdateMode = false;
        /// <summary>True: Lua scripts come from bundles instead of text files.</summary>
        public static bool LuaBundleMode = false;
        /// <summary>True: the start goes through the SDK and asks the PHP service for the version and CDN.</summary>
        public static bool SDKModel = false;
        /// <summary>The CDN address of the update files.</summary>
        public static string WebUrl = "http://cdn-fml.gameservice.example";
        /// <summary>The writable resource folder of the PC build (game_config.xml); empty on mobile.</summary>
        public static string ResourcePath = string.Empty;
        public static bool VerifyApp = false;
        public static bool forceUpdate = false;
        public static bool forceLowQuality = false;
        /// <summary>The PHP service's version answer, as received.</summary>
        public static string versionData = string.Empty;
        /// <summary>The intro clip bundle under StreamingAssets.</summary>
        public static string ui_update_cg = "ui_update_cg.png";

        /// <summary>The folder for logs, staged updates (preGame/) and replaceable pictures (chameleon/).</summary>
        public static string GetAppDownDir()
        {
            return Application.persistentDataPath;
        }
    }
}
