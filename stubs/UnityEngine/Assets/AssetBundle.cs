// Stand-in for the Unity engine's asset bundles (AssetBundle, AssetBundleCreateRequest, AssetBundleRequest),
// Resources.LoadAsync/UnloadUnusedAssets (ResourceRequest) and Hash128. A bundle file here is a zip archive
// whose entries are assets under their asset paths, read by AssetReader with the same rules as Resources.
// The Async forms finish on a later frame (Pending, run by the frame call).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public sealed partial class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Files = new Dictionary<string, AssetBundle>();
        readonly List<string> m_Names = new List<string>();
        readonly Dictionary<string, byte[]> m_Data = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();
        string m_File;

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            string full = Path.GetFullPath(path);
            // Conflicts are found only by full path, and LoadFromMemory is never checked, while
            // Unity refuses a second bundle with the same contents wherever it came from.
            if (s_Files.ContainsKey(full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            var bundle = Read(File.ReadAllBytes(full), crc, path);
            if (bundle != null)
            {
                bundle.m_File = full;
                s_Files[full] = bundle;
            }
            return bundle;
        }
        public static AssetBundle LoadFromMemory(byte[] binary) { return LoadFromMemory(binary, 0); }
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return Read(binary, crc, "memory"); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return LoadFromFileAsync(path, 0); }
        /// <summary>
        /// There is no background load: the file is read on the main thread during a later frame
        /// call, or at once if assetBundle is read first.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return new AssetBundleCreateRequest(() => LoadFromFile(path, crc)); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return new AssetBundleCreateRequest(() => LoadFromMemory(binary, 0)); }

        /// <summary>Null, with the error logged, when the data fails the CRC or is not a bundle.</summary>
        static AssetBundle Read(byte[] data, uint crc, string source)
        {
            if (crc != 0 && Crc32.Compute(data) != crc)
            {
                Debug.LogError("CRC Mismatch. Provided " + crc + ", calculated " + Crc32.Compute(data) + " from data. Will not load AssetBundle '" + source + "'");
                return null;
            }
            var bundle = new AssetBundle();
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                {
                    foreach (var e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        var ms = new MemoryStream();
                        using (var s = e.Open()) s.CopyTo(ms);
                        bundle.m_Names.Add(e.FullName.ToLowerInvariant());
                        bundle.m_Data[e.FullName] = ms.ToArray();
                    }
                }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to read data for the AssetBundle '" + source + "'.");
                return null;
            }
            bundle.name = Path.GetFileName(source);
            return bundle;
        }

        public bool isStreamedSceneAssetBundle
        {
            get { return m_Names.Count > 0 && m_Names.TrueForAll(n => n.EndsWith(".unity")); }
        }
        public string[] GetAllAssetNames() { return m_Names.ToArray(); }
        public bool Contains(string name) { return Find(name) != null; }

        /// <summary>An asset is named by its path in the bundle, its file name, or its file name without extension.</summary>
        string Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (m_Data.ContainsKey(name)) return name.ToLowerInvariant();
            foreach (var n in m_Names)
                if (string.Equals(Path.GetFileName(n), name, StringComparison.OrdinalIgnoreCase)) return n;
            foreach (var n in m_Names)
                if (string.Equals(Path.GetFileNameWithoutExtension(n), name, StringComparison.OrdinalIgnoreCase)) return n;
            return null;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed) return null;
            string entry = Find(name);
            if (entry == null) return null;
            string key = entry + "|" + type.FullName;
            Object o;
            if (m_Loaded.TryGetValue(key, out o) && o) return o;
            o = AssetReader.Read(entry, m_Data[entry], type);
            if (o == null || !type.IsInstanceOfType(o)) return null;
            m_Loaded[key] = o;
            return o;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest(() => { var o = LoadAsset(name, type); return o != null ? new[] { o } : new Object[0]; });
        }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { return Array.ConvertAll(LoadAllAssets(typeof(T)), o => (T)o); }
        public Object[] LoadAllAssets(Type type)
        {
            var list = new List<Object>();
            foreach (var n in m_Names)
            {
                var o = LoadAsset(n, type);
                if (o != null) list.Add(o);
            }
            return list.ToArray();
        }

        /// <summary>Frees the bundle; with true also destroys the assets loaded from it.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (var o in m_Loaded.Values) DestroyImmediate(o);
            DestroyImmediate(this);
        }

        internal override void DestroyNow()
        {
            if (m_File != null) s_Files.Remove(m_File);
            m_Data.Clear();
            m_Loaded.Clear();
            base.DestroyNow();
        }
    }

    /// <summary>A load of a bundle finished on a later frame; reading assetBundle earlier finishes it at once.</summary>
    public class AssetBundleCreateRequest : AsyncOperation
    {
        readonly Func<AssetBundle> m_Load;
        AssetBundle m_Bundle;
        internal AssetBundleCreateRequest(Func<AssetBundle> load) { m_Load = load; Pending.Add(() => { Finish(); return true; }); }
        void Finish()
        {
            if (isDone) return;
            m_Bundle = m_Load();
            isDone = true;
            RaiseCompleted();
        }
        public AssetBundle assetBundle { get { Finish(); return m_Bundle; } }
    }

    /// <summary>A load of assets finished on a later frame; reading asset earlier finishes it at once.</summary>
    public class ResourceRequest : AsyncOperation
    {
        readonly Func<Object[]> m_Load;
        Object[] m_Assets;
        internal ResourceRequest(Func<Object[]> load) { m_Load = load; Pending.Add(() => { Finish(); return true; }); }
        void Finish()
        {
            if (isDone) return;
            m_Assets = m_Load();
            isDone = true;
            RaiseCompleted();
        }
        public Object asset { get { Finish(); return m_Assets.Length > 0 ? m_Assets[0] : null; } }
        internal Object[] assets { get { Finish(); return m_Assets; } }
    }

    public class AssetBundleRequest : ResourceRequest
    {
        internal AssetBundleRequest(Func<Object[]> load) : base(load) { }
        public Object[] allAssets { get { return assets; } }
    }

    public static partial class Resources
    {
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            return new ResourceRequest(() => { var o = Load(path, type); return o != null ? new[] { o } : new Object[0]; });
        }

        /// <summary>Drops the loaded assets that nothing holds any more: later loads read them again.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            // Clears the whole cache at once, held assets included, so later loads make new
            // objects, while Unity frees only unreferenced assets and a held one loads as the same
            // object.
            s_Cache.Clear();
            var op = new AsyncOperation();
            Pending.Add(() => { op.isDone = true; return true; });
            return op;
        }
    }

    public struct Hash128 : IEquatable<Hash128>
    {
        readonly string m_Hex;
        Hash128(string hex) { m_Hex = hex; }
        public static Hash128 Parse(string hashString)
        {
            string hex = (hashString ?? "").Trim().ToLowerInvariant();
            foreach (char c in hex) if (!Uri.IsHexDigit(c)) { hex = ""; break; }
            return new Hash128(hex.Length > 32 ? hex.Substring(0, 32) : hex.PadRight(32, '0'));
        }
        public bool isValid { get { return m_Hex != null && m_Hex.Trim('0').Length > 0; } }
        public override string ToString() { return m_Hex ?? new string('0', 32); }
        public bool Equals(Hash128 other) { return ToString() == other.ToString(); }
        public override bool Equals(object obj) { return obj is Hash128 && Equals((Hash128)obj); }
        public override int GetHashCode() { return ToString().GetHashCode(); }
        public static bool operator ==(Hash128 a, Hash128 b) { return a.Equals(b); }
        public static bool operator !=(Hash128 a, Hash128 b) { return !a.Equals(b); }
    }

    /// <summary>The zlib CRC-32, as bundle CRCs are given.</summary>
    internal static class Crc32
    {
        static readonly uint[] s_Table = MakeTable();
        static uint[] MakeTable()
        {
            var t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }
        public static uint Compute(byte[] data)
        {
            uint c = 0xFFFFFFFFu;
            foreach (byte b in data) c = s_Table[(c ^ b) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFFu;
        }
    }

    /// <summary>Work that the frame call finishes: each step runs from the frame after it was added until it returns true.</summary>
    internal static class Pending
    {
        class Step { public int frame; public Func<bool> run; }
        static readonly List<Step> s_Steps = new List<Step>();
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Hook() { Engine.Updaters += Tick; }
        internal static void Add(Func<bool> run)
        {
            lock (s_Steps) s_Steps.Add(new Step { frame = Time.frameCount, run = run });
        }
        internal static void Tick()
        {
            Step[] steps;
            lock (s_Steps) steps = s_Steps.ToArray();
            foreach (var s in steps)
            {
                if (s.frame >= Time.frameCount) continue;
                bool done = true;
                try { done = s.run(); }
                catch (Exception e) { Debug.LogException(e); }
                if (done) lock (s_Steps) s_Steps.Remove(s);
            }
        }
    }
}
