/*
 * Builds another skill table from its own XML file when constructed. OnAnalysis turns every child
 * node into a SkillCfgInfo keyed by id, filling the arrival fields from comma-separated integer
 * lists. GetItem returns the stored row stamped with this table's file name, or null for an
 * unknown id.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    /// <summary>
    /// Reads SkillCfgBeFight.xml into itemDic keyed by id.
    /// </summary>
    public class SkillCfgBeFight : BaseReadXML<SkillCfgBeFight>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeFight()
        {
            this.ReadXML(basePath + "SkillCfgBeFight.xml");
        }

        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                // The stored row object itself is stamped rather than a copy, so the name stays on
                // it for every holder.
                info.configName = "SkillCfgBeFight.xml";
                return info;
            }
            return null;
        }
        protected override void OnAnalysis(System.Security.SecurityElement xmlf)
        {
            itemDic = new Dictionary<int, SkillCfgInfo>();
            foreach (System.Security.SecurityElement node in xmlf.Children)
            {
                SkillCfgInfo data = new SkillCfgInfo();
                data.id = ParseInt(node, "id");
                data.faceToTarget = ParseInt(node, "faceToTarget");
                // Each list such as "100,250" becomes {100, 250}. An empty value becomes an empty
                // array, so callers can loop over these fields without a null check.
                data.arriveHitTimes = StringUtils.AnalysisToArray(ParseString(node, "arriveHitTimes"));
                data.arriveEffets = StringUtils.AnalysisToArray(ParseString(node, "arriveEffets"));
                // The attribute read here is arriveShake, while the field is arriveShakes.
                data.arriveShakes = StringUtils.AnalysisToArray(ParseString(node, "arriveShake"));
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");
                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");
                // When ids repeat, the last row read wins, because the old entry is removed before
                // the Add.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
