/*
 * Reads SkillCfgBeFly.xml in the constructor through the base reader, whose OnAnalysis callback
 * turns each child element into a SkillCfgInfo keyed by id; GetItem then serves lookups from that
 * dictionary.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    public class SkillCfgBeFly : BaseReadXML<SkillCfgBeFly>
    {
        public Dictionary<int,SkillCfgInfo> itemDic  ;
        public SkillCfgBeFly()
        {
            this.ReadXML(basePath + "SkillCfgBeFly.xml");
        }

        /// <summary>
        /// Returns the cached object itself after stamping configName on it, so every caller shares
        /// one instance; an unknown id gives null.
        /// </summary>
        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBeFly.xml";
                return info;
            }
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlf)
        {
            // A new dictionary per parse drops entries left from any earlier parse.
            itemDic = new Dictionary<int, SkillCfgInfo>();
            foreach (System.Security.SecurityElement node in xmlf.Children)
            {
                SkillCfgInfo data = new SkillCfgInfo();
                data.id = ParseInt(node, "id");
                data.speed = ParseInt(node, "speed");
                // These five fields are stored in thousandths: an attribute of 1500 becomes 1.5f.
                data.accelerateX = ParseInt(node, "accelerateX") / 1000f;
                data.accelerateY = ParseInt(node, "accelerateY") / 1000f;
                data.gravityY = ParseInt(node, "gravityY") / 1000f;
                data.speedZ = ParseInt(node, "speedZ") / 1000f;
                data.accelerateZ = ParseInt(node, "accelerateZ") / 1000f;
                // friction is a percentage turned into the kept fraction: 20 gives 1 - 20/100 =
                // 0.8f, and 0 gives 1f.
                data.friction = 1f - ParseInt(node, "friction") / 100f;
                data.isBack = ParseInt(node, "isBack");
                data.isTrack = ParseInt(node, "isTrack");
                data.repel = ParseInt(node, "repel");
                data.maxkTrackDis = ParseInt(node, "maxkTrackDis");


                string arriveHitTimesStr = ParseString(node, "arriveHitTimes");
                data.arriveHitTimes = StringUtils.AnalysisToArray(arriveHitTimesStr);
                string arriveEffetsStr = ParseString(node, "arriveEffets");
                data.arriveEffets = StringUtils.AnalysisToArray(arriveEffetsStr);
                string arriveShakeStr = ParseString(node, "arriveShake");
                data.arriveShakes = StringUtils.AnalysisToArray(arriveShakeStr);
                data.arriveDelyHideTime = ParseInt(node, "arriveDelyHideTime");
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");

                // Remove before Add lets a later row with a repeated id replace the earlier one
                // instead of making Add throw.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
