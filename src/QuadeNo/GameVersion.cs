using System;
using System.Text;

namespace QuadeNo
{
    /// <summary>
    /// The versions of one client state: the installed app, the Lua scripts, the resources, and the server
    /// release they belong to. The version text (version.txt) holds one "name=version" line each, e.g.
    /// "AppVersion=1.0.0"; a missing line reads as 0.0.0.
    /// </summary>
    public class GameVersion
    {
        public static GameVersion currentVersion;
        public static GameVersion targetVersion;
        public static GameVersion installVersion;

        /// <summary>Each part of a version counts up to this limit, then rolls over into the part before it.</summary>
        public const int PartLimit = 100;

        public Version AppVersion = new Version(0, 0, 0);
        public Version LuaVersion = new Version(0, 0, 0);
        public Version ResVersion = new Version(0, 0, 0);
        public Version ServerVersion = new Version(0, 0, 0);

        public void SetVersionTxt(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                string[] kv = line.Split('=');
                if (kv.Length != 2) continue;
                Version v = new Version(kv[1].Trim());
                switch (kv[0].Trim())
                {
                    case "AppVersion": AppVersion = v; break;
                    case "LuaVersion": LuaVersion = v; break;
                    case "ResVersion": ResVersion = v; break;
                    case "ServerVersion": ServerVersion = v; break;
                }
            }
        }

        public string GetVersionTxt()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("AppVersion=").Append(AppVersion).Append('\n');
            sb.Append("LuaVersion=").Append(LuaVersion).Append('\n');
            sb.Append("ResVersion=").Append(ResVersion).Append('\n');
            sb.Append("ServerVersion=").Append(ServerVersion).Append('\n');
            return sb.ToString();
        }

        /// <summary>The text the loading view shows, e.g. "v1.0.0 (1.0.2/1.0.5)".</summary>
        public string GetVersionTxtEx()
        {
            return "v" + AppVersion + " (" + LuaVersion + "/" + ResVersion + ")";
        }

        /// <summary>True when the app, the scripts and the resources are the same: nothing to download.</summary>
        public bool Eq(GameVersion other)
        {
            return other != null && AppVersion == other.AppVersion && LuaVersion == other.LuaVersion && ResVersion == other.ResVersion;
        }

        /// <summary>The next version: the last part counts up and rolls over at PartLimit into the part before it.</summary>
        public static Version VerIterate(Version version)
        {
            int major = version.Major, minor = version.Minor, build = Math.Max(version.Build, 0) + 1;
            if (build >= PartLimit)
            {
                build = 0;
                minor++;
            }
            if (minor >= PartLimit)
            {
                minor = 0;
                major++;
            }
            return new Version(major, minor, build);
        }
    }
}
