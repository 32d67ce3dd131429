/*
 * Reads SkillCfgBeLink.xml in the constructor and, in OnAnalysis, stores one SkillCfgInfo per
 * child element keyed by id, including speed, scale axis, original length, link gap and four
 * arrive lists; GetItem looks entries up by id.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    public class SkillCfgBeLink : BaseReadXML<SkillCfgBeLink>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeLink()
        {
            this.ReadXML(basePath + "SkillCfgBeLink.xml");
        }

        /// <summary>
        /// Stamps configName on the cached shared object before returning it; gives null for an
        /// unknown id.
        /// </summary>
        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBeLink.xml";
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
                data.speed = ParseInt(node, "speed");
                // Unlike the fly table, these integers are kept unscaled.
                data.scaleAxis = ParseInt(node, "scaleAxis");
                data.originalL = ParseInt(node, "originalL");
          
                data.linkGap = ParseInt(node, "linkGap");
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");

                // Each list attribute is read as a string and converted with
                // StringUtils.AnalysisToArray; the arriveShake attribute fills arriveShakes.
                data.arriveHitTimes = StringUtils.AnalysisToArray(ParseString(node, "arriveHitTimes"));
                data.arriveEffets = StringUtils.AnalysisToArray(ParseString(node, "arriveEffets"));
                data.arriveEffets2 = StringUtils.AnalysisToArray(ParseString(node, "arriveEffets2"));
                data.arriveShakes = StringUtils.AnalysisToArray(ParseString(node, "arriveShake"));

                // A repeated id keeps the last row, since Remove runs before Add.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
