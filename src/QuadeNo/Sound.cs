/*
 * Reads SoundsConfig.xml in the constructor; OnAnalysis builds one SoundInfo per child element
 * keyed by id, and GetItem returns the cached entry or null. SoundInfo holds volume, minimum
 * distance, rolloff mode and resource name for a sound.
 */
using System.Collections.Generic;
using QuadeNo.Utils;
using UnityEngine;

namespace QuadeNo
{
    public class SoundsXMLConfig : BaseReadXML<SoundsXMLConfig>
    {
        public Dictionary<int, SoundInfo> itemDic;
        public SoundsXMLConfig()
        {
            this.ReadXML(basePath + "SoundsConfig.xml");
        }

        public SoundInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SoundInfo info))
            {
                return info;
            }
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlf)
        {
            itemDic = new Dictionary<int, SoundInfo>();
            foreach (System.Security.SecurityElement node in xmlf.Children)
            {
                SoundInfo data = new SoundInfo();
                data.id = ParseInt(node, "id");
                // volume is a percentage scaled to a fraction: 80 gives 0.8f; minDistance and
                // rolloffMode stay raw integers.
                data.volume=ParseInt(node, "volume")/100f;
                data.minDistance=ParseInt(node, "minDistance");
                data.rolloffMode=ParseInt(node, "rolloffMode");
                data.resName=ParseString(node, "resName");
                // Remove then Add lets a later row with a repeated id replace the earlier one.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }

    public class SoundInfo
    {
        public int id;
        public float volume;
        /// <summary>
        /// 最小距离
        /// </summary>
        public int minDistance;
        /// <summary>
        /// 衰变模式
        /// </summary>
        public int rolloffMode;
        /// <summary>
        /// 声音位置
        /// </summary>
        public string resName;
    }
}
