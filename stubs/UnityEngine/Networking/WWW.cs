// Stand-in for the Unity engine's WWW: a download (http, https, file://) done in the background and finished
// by the frame call; a coroutine that yields it waits until it is done. LoadFromCacheOrDownload keeps each
// downloaded version in Caching's folder and checks the CRC when one is given.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly string m_Url;
        readonly WebFetch m_Fetch;
        readonly string m_CacheFile;
        readonly uint m_Crc;
        bool m_Done;
        byte[] m_Bytes;
        string m_Error;
        AssetBundle m_Bundle;
        bool m_BundleRead;

        public WWW(string url) : this(url, null, null, 0) { }
        public WWW(string url, byte[] postData) : this(url, postData, null, 0) { }

        WWW(string url, byte[] postData, string cacheFile, uint crc)
        {
            m_Url = url;
            m_CacheFile = cacheFile;
            m_Crc = crc;
            string source = cacheFile != null && File.Exists(cacheFile) ? "file://" + cacheFile : url;
            m_Fetch = WebFetch.Start(source, postData == null ? "GET" : "POST", postData, null);
            Pending.Add(Poll);
        }

        bool Poll()
        {
            if (!m_Fetch.task.IsCompleted) return false;
            m_Bytes = m_Fetch.data;
            m_Error = m_Fetch.error;
            if (m_Error == null && m_Fetch.status >= 400) m_Error = m_Fetch.status + " " + m_Fetch.reason;
            if (m_Error == null && m_Crc != 0 && Crc32.Compute(m_Bytes) != m_Crc)
                m_Error = "CRC Mismatch. Provided " + m_Crc + ", calculated " + Crc32.Compute(m_Bytes) + " from data. Will not load AssetBundle '" + m_Url + "'";
            if (m_Error == null && m_CacheFile != null && !File.Exists(m_CacheFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(m_CacheFile));
                File.WriteAllBytes(m_CacheFile, m_Bytes);
            }
            m_Done = true;
            return true;
        }

        public override bool keepWaiting { get { return !m_Done; } }
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Progress only jumps from 0 to 1 here, while Unity reports fractional progress during the
        /// download.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public string url { get { return m_Url; } }
        public string error { get { return m_Error; } }
        public byte[] bytes { get { return m_Bytes ?? new byte[0]; } }
        public string text
        {
            get
            {
                var b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }
        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(2, 2);
                t.LoadImage(bytes);
                return t;
            }
        }
        /// <summary>The downloaded bundle, read once; null when the download failed or is no bundle.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (!m_BundleRead && m_Done && m_Error == null)
                {
                    m_BundleRead = true;
                    m_Bundle = AssetBundle.LoadFromMemory(m_Bytes);
                }
                return m_Bundle;
            }
        }
        /// <summary>
        /// Dispose does nothing in this stub, while Unity aborts a running download and frees it.
        /// </summary>
        public void Dispose() { }

        public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s); }

        public static WWW LoadFromCacheOrDownload(string url, int version) { return LoadFromCacheOrDownload(url, version, 0); }
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) { return Cached(url, version.ToString(), crc); }
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash) { return LoadFromCacheOrDownload(url, hash, 0); }
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash, uint crc) { return Cached(url, hash.ToString(), crc); }

        static WWW Cached(string url, string version, uint crc)
        {
            int q = url.IndexOf('?');
            string key = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(q >= 0 ? url.Substring(0, q) : url)));
            return new WWW(url, null, Path.Combine(Caching.Folder, key, version), crc);
        }
    }
}
