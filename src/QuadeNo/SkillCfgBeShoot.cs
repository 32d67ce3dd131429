/*
 * Reads SkillCfgBeShoot.xml in the constructor; OnAnalysis stores one SkillCfgInfo per child
 * element keyed by id, with speed, repel, bind settings, invalidY, facing, sound, prefab and three
 * arrive lists, and GetItem returns entries by id.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    public class SkillCfgBeShoot : BaseReadXML<SkillCfgBeShoot>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeShoot()
        {
            this.ReadXML(basePath + "SkillCfgBeShoot.xml");
        }

        /// <summary>
        /// Writes configName onto the cached instance, so the same object handed out by GetItem
        /// carries the table name; returns null when the id is absent.
        /// </summary>
        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBeShoot.xml";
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
                data.repel = ParseInt(node, "repel");
                data.bindTarget = ParseInt(node, "bindTarget");
                data.invalidY = ParseInt(node, "invalidY");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.faceToTarget = ParseInt(node, "faceToTarget");
                data.prfabName = ParseString(node, "prfabName");
                // Arrive lists are strings converted by StringUtils.AnalysisToArray; the
                // arriveShake attribute fills arriveShakes.
                string arriveHitTimesStr = ParseString(node, "arriveHitTimes");
                data.arriveHitTimes = StringUtils.AnalysisToArray(arriveHitTimesStr);
                string arriveEffetsStr = ParseString(node, "arriveEffets");
                data.arriveEffets = StringUtils.AnalysisToArray(arriveEffetsStr);
                string arriveShakeStr = ParseString(node, "arriveShake");
                data.arriveShakes = StringUtils.AnalysisToArray(arriveShakeStr);
                // Remove then Add means a duplicate id overwrites the earlier row instead of
                // throwing.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
