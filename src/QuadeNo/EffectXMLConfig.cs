/*
 * Builds a table of effect records from EffectConfig.xml. The constructor runs on first use of the
 * shared Instance and reads the file. OnAnalysis then turns each child of its root into an
 * EffectInfo keyed by id, which GetItem looks up afterwards.
 */
using System.Collections.Generic;

namespace QuadeNo
{
    /// <summary>
    /// Reads EffectConfig.xml into EffectInfo records keyed by id.
    /// </summary>
    public class EffectXMLConfig : BaseReadXML<EffectXMLConfig>
    {
        public Dictionary<int, EffectInfo> itemDic;
        public EffectXMLConfig()
        {
            this.ReadXML(basePath + "EffectConfig.xml");
        }

        public EffectInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out EffectInfo info))
            {
                return info;
            }
            // Unknown ids give null.
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlf)
        {
            itemDic = new Dictionary<int, EffectInfo>();
            foreach (System.Security.SecurityElement node in xmlf.Children)
            {
                EffectInfo data = new EffectInfo();
                data.id = ParseInt(node, "id");
                data.prfabName = ParseString(node, "prfabName");
                data.bindPoint = ParseInt(node, "bindPoint");
                // Milliseconds become seconds.
                data.lifeTime = ParseInt(node, "lifeTime") / 1000f;
                data.soundId = ParseInt(node, "soundId");
                // Removing first lets a later row with the same id replace the earlier one instead
                // of throwing; a row without an id lands under 0.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }

    public class EffectInfo
    {
        public int id;
        public string prfabName;
        public int bindPoint;
        public float lifeTime;
        public int soundId;
    }
}
