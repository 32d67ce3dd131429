/*
 * Builds one skill table from an XML file when constructed. OnAnalysis turns every child node into
 * a SkillCfgInfo keyed by id, scaling stored integers into final units. GetItem hands out the
 * stored row, stamped with this table's file name.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    /// <summary>
    /// Reads SkillCfgBeArea.xml into itemDic keyed by id.
    /// </summary>
    public class SkillCfgBeArea : BaseReadXML<SkillCfgBeArea>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeArea()
        {
            this.ReadXML(basePath + "SkillCfgBeArea.xml");
        }

        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                // This stamps the stored row object itself rather than a copy, so every holder of
                // it sees the name. An unknown id gives null.
                info.configName = "SkillCfgBeArea.xml";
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
                // radius is stored in hundredths and angle in tenths: radius 250 gives 2.5 and
                // angle 450 gives 45.
                data.radius = ParseInt(node, "radius") / 100f;
                data.angle = ParseInt(node, "angle") / 10f;
                // "100,250" gives {100, 250}; an empty value gives an empty array, and a part that
                // is not an integer makes int.Parse throw.
                data.hitTimes = StringUtils.AnalysisToArray(ParseString(node, "hitTimes"));
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");
                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");
                // A duplicate id keeps the last row read instead of making Add throw.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
