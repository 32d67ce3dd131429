/*
 * Answers bundle lookups from a serialized list. The first query of any kind builds two
 * case-insensitive indexes from bundles: bundle name to record, and asset path to bundle name.
 * Each getter then reads them, giving an empty array, an empty string or zero for an unknown or
 * null name. The indexes are built only once, so later changes to bundles do not reach them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo.Managers
{
    /// <summary>
    /// The bundle set's manifest, stored as the asset "GameAssetsManifest" in the bundle res/manifest.png:
    /// for each bundle its hash, CRC, every bundle it depends on (dependencies first) and the asset paths it holds.
    /// </summary>
    public class GameAssetsManifest : ScriptableObject
    {
        [Serializable]
        public class BundleInfo
        {
            public string name;
            public string hash;
            public uint crc;
            public string[] dependencies = new string[0];
            public string[] assets = new string[0];
        }

        public List<BundleInfo> bundles = new List<BundleInfo>();
        private Dictionary<string, BundleInfo> m_Bundles;
        private Dictionary<string, string> m_AssetBundleNames;

        private BundleInfo GetBundle(string assetBundleName)
        {
            if (m_Bundles == null)
            {
                m_Bundles = new Dictionary<string, BundleInfo>(StringComparer.OrdinalIgnoreCase);
                m_AssetBundleNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // A bundle name repeated in the list keeps its last record, and an asset listed in
                // two bundles maps to the later bundle.
                foreach (BundleInfo info in bundles)
                {
                    m_Bundles[info.name] = info;
                    foreach (string asset in info.assets)
                    {
                        m_AssetBundleNames[asset] = info.name;
                    }
                }
            }
            BundleInfo found;
            m_Bundles.TryGetValue(assetBundleName ?? string.Empty, out found);
            return found;
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            BundleInfo info = GetBundle(assetBundleName);
            // Cloning hands the caller its own array, so changing it leaves the stored
            // dependencies intact.
            return info != null ? (string[])info.dependencies.Clone() : new string[0];
        }

        public string GetAssetBundleHash(string assetBundleName)
        {
            BundleInfo info = GetBundle(assetBundleName);
            return info != null ? info.hash : string.Empty;
        }

        public uint GetAssetBundleCrc(string assetBundleName)
        {
            BundleInfo info = GetBundle(assetBundleName);
            return info != null ? info.crc : 0;
        }

        /// <summary>The bundle holding the asset, or "" when no bundle holds it.</summary>
        public string GetAssetBundleNameAtPath(string assetPath)
        {
            // Called only to make sure the indexes exist; the empty name finds no bundle.
            GetBundle(string.Empty);
            string name;
            return m_AssetBundleNames.TryGetValue(assetPath ?? string.Empty, out name) ? name : string.Empty;
        }
    }
}
