/*
 * Reads SkillCfgBeTime.xml in the constructor; OnAnalysis stores hit times, total time, bind
 * settings, sound id and prefab name per child element keyed by id, and GetItem returns the cached
 * entry with configName set, or null.
 */
using System.Collections.Generic;
using QuadeNo.Utils;
namespace QuadeNo
{
    public class SkillCfgBeTime : BaseReadXML<SkillCfgBeTime>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeTime()
        {
            this.ReadXML(basePath + "SkillCfgBeTime.xml");
        }

        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBeTime.xml";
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
                // hitTimes arrives as one string and is converted to an array by
                // StringUtils.AnalysisToArray; totalTime stays an unscaled integer.
                data.hitTimes = StringUtils.AnalysisToArray(ParseString(node, "hitTimes"));
                data.totalTime = ParseInt(node, "totalTime");
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");

                // A repeated id keeps the last row.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
