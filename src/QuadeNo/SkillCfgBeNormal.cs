/*
 * Reads SkillCfgBeNormal.xml in the constructor; OnAnalysis builds one SkillCfgInfo per child
 * element keyed by id, and GetItem returns the cached entry with configName set, or null.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    public class SkillCfgBeNormal : BaseReadXML<SkillCfgBeNormal>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBeNormal()
        {
            this.ReadXML(basePath + "SkillCfgBeNormal.xml");
        }

        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBeNormal.xml";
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
                // faceToTarget is kept as the raw integer.
                data.faceToTarget = ParseInt(node, "faceToTarget");
                
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");
                // radius is in hundredths and angle in tenths: 250 gives 2.5f, 900 gives 90f.
                data.radius =ParseInt(node, "radius")/100f;
                data.angle = ParseInt(node, "angle")/10f;
                // Remove then Add makes a later duplicate id overwrite the earlier row rather than
                // throw.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
