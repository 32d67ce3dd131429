using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using QuadeNo.Managers;

namespace QuadeNo
{
    /// <summary>
    /// Helpers between Lua and the game: the PHP service's request strings built from a Lua table or a
    /// Hashtable, the reply callbacks, and the Lua garbage collection.
    /// </summary>
    public static class LuaUtil
    {
        public delegate void CallBackMethod(string data);
        public delegate void UpLoadImageCallBack(string text);
        public delegate void DownLoadImageCallBack(string text, byte[] data);

        /// <summary>"/portType/portName?k=v&amp;...", appended to the service URL.</summary>
        public static string GenServiceMessage(LuaTable param, string portType, string portName)
        {
            return GenServiceMessage(ToHashtable(param), portType, portName);
        }

        public static string GenServiceMessage(Hashtable param, string portType, string portName)
        {
            return "/" + portType + "/" + portName + "?" + GenUrlParam(param);
        }

        /// <summary>"?k=v&amp;...", appended to the image service URL.</summary>
        public static string GenImageMessage(LuaTable param)
        {
            return "?" + GenUrlParam(ToHashtable(param));
        }

        /// <summary>"k=v&amp;...", appended after "?" to the voice service URL.</summary>
        public static string GenServiceMessageVoice(Hashtable param)
        {
            return GenUrlParam(param);
        }

        public static string GenUrlParam(LuaTable param)
        {
            return GenUrlParam(ToHashtable(param));
        }

        /// <summary>The pairs as an URL query, keys in order, values escaped.</summary>
        static string GenUrlParam(Hashtable param)
        {
            List<string> keys = new List<string>();
            foreach (object key in param.Keys)
            {
                keys.Add(Convert.ToString(key));
            }
            keys.Sort(StringComparer.Ordinal);
            List<string> pairs = new List<string>();
            foreach (string key in keys)
            {
                pairs.Add(Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(Convert.ToString(param[key])));
            }
            return string.Join("&", pairs.ToArray());
        }

        static Hashtable ToHashtable(LuaTable table)
        {
            Hashtable hash = new Hashtable();
            foreach (KeyValuePair<object, object> pair in table.ToDictTable())
            {
                hash[Convert.ToString(pair.Key)] = pair.Value;
            }
            return hash;
        }

        /// <summary>Turns the game's log file (LoggerManager) on or off.</summary>
        public static void SetLoggerEnabled(bool enabled)
        {
            LoggerManager.WriteFileModel = enabled;
        }

        /// <summary>A full Lua garbage collection, once Lua runs.</summary>
        public static void GC()
        {
            if (LuaManager.Instance.Starting)
            {
                LuaManager.Instance.LuaGC();
            }
        }

        /// <summary>Whether the asset path is known to the resource system: a bundle of the manifest holds it.</summary>
        public static bool AssetContains(string assetPath)
        {
            return !string.IsNullOrEmpty(Manager<AssetsBundleManager>.Instance.GetAssetBundleNameAtPath(assetPath));
        }
    }
}
