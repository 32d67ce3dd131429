using System;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// Paths and file names of the client's data, and small helpers. DataPath is the writable data root
    /// (AppConst.ResourcePath on PC, a folder under the persistent data path elsewhere).
    /// </summary>
    public static class Util
    {
        /// <summary>The version bundle: holds assets/AppVersionFile and assets/AppChecklistFile.</summary>
        public static string AppUpdateFile = "update.png";
        public static string AppVersionFile = "version.txt";
        public static string AppChecklistFile = "files.txt";
        /// <summary>The hot-updated code file, stored in the app's private files folder.</summary>
        public static string AppDllFile = "Assembly-CSharp.dll";
        /// <summary>The end of the PC installer's name.</summary>
        public static string AppInstallFile = ".exe";

        public static string packageName { get { return Application.identifier; } }

        public static string DataPath
        {
            get
            {
                if (!string.IsNullOrEmpty(AppConst.ResourcePath)) return AppConst.ResourcePath.TrimEnd('/', '\\') + "/";
                return Application.persistentDataPath + "/" + Application.productName.ToLower() + "/";
            }
        }
        public static string ResPath { get { return DataPath + "res/"; } }
        public static string ManifestPath { get { return ResPath + "manifest.png"; } }
        /// <summary>Where downloaded installers go.</summary>
        public static string DownLoadDIR { get { return AppConst.GetAppDownDir() + "/"; } }
        public static string STREAMING_ASSETPATH { get { return Application.streamingAssetsPath + "/"; } }
        public static string WWW_STREAMING_ASSETPATH { get { return AppContentPath(); } }

        /// <summary>The installed package's content as a WWW address.</summary>
        public static string AppContentPath()
        {
            if (Application.platform == RuntimePlatform.Android) return "jar:file://" + Application.streamingAssetsPath + "/";
            return "file://" + Application.streamingAssetsPath + "/";
        }

        /// <summary>The client build number: the app version's digits, e.g. "1.8.0" gives 180.</summary>
        public static int GetVerNum()
        {
            int num;
            int.TryParse(Application.version.Replace(".", string.Empty), out num);
            return num;
        }

        public static string md5file(string file)
        {
            return md5file(File.ReadAllBytes(file));
        }

        public static string md5file(byte[] data)
        {
            return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
        }

        public static string FormatException(Exception e)
        {
            return e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
        }
    }
}
