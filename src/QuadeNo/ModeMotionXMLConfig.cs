/*
 * Loads one XML table into itemDic when the config is constructed. OnAnalysis builds a fresh
 * dictionary from each child node of the parsed root, turning the time from milliseconds into
 * seconds. GetItem then looks records up by id and returns null for an unknown one.
 */
using System.Collections.Generic;

namespace QuadeNo
{
    /// <summary>
    /// Reads ModeMotionConfig.xml into ModeMotionInfo records keyed by id.
    /// </summary>
    public class ModeMotionXMLConfig : BaseReadXML<ModeMotionXMLConfig>
    {
        public Dictionary<int, ModeMotionInfo> itemDic;
        public ModeMotionXMLConfig()
        {
            this.ReadXML(basePath + "ModeMotionConfig.xml");
        }

        public ModeMotionInfo GetItem(int id)
        {
            // itemDic stays null until OnAnalysis has run, so lookups are only valid after
            // loading.
            if (itemDic.TryGetValue(id, out ModeMotionInfo info))
            {
                return info;
            }
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlf)
        {
            itemDic = new Dictionary<int, ModeMotionInfo>();
            foreach (System.Security.SecurityElement node in xmlf.Children)
            {
                ModeMotionInfo data = new ModeMotionInfo();
                data.id = ParseInt(node, "id");
                data.modelId = ParseString(node, "modelId");
                data.animName = ParseString(node, "animName");
                // Milliseconds become seconds.
                data.time = ParseInt(node, "time") / 1000f;
                // A later row with the same id replaces the earlier one, so the Add that follows
                // never throws on a duplicate.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }

    public class ModeMotionInfo
    {
        public int id;
        public string modelId;
        public string animName;
        public float time;
    }
}
