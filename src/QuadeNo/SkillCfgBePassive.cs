/*
 * Reads SkillCfgBePassive.xml in the constructor; OnAnalysis keeps only id, bind target and point,
 * sound id and prefab name per child element, keyed by id.
 */
using QuadeNo.Utils;
using System.Collections.Generic;

namespace QuadeNo
{
    public class SkillCfgBePassive : BaseReadXML<SkillCfgBePassive>
    {
        public Dictionary<int, SkillCfgInfo> itemDic;
        public SkillCfgBePassive()
        {
            this.ReadXML(basePath + "SkillCfgBePassive.xml");
        }

        /// <summary>
        /// Sets configName on the shared cached entry before returning it, so the entry records
        /// which table it came from; unknown ids give null.
        /// </summary>
        public SkillCfgInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCfgInfo info))
            {
                info.configName = "SkillCfgBePassive.xml";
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
                
                data.bindTarget = ParseInt(node, "bindTarget");
                data.bindPoint = ParseInt(node, "bindPoint");

                data.soundId = ParseInt(node, "soundId");
                data.prfabName = ParseString(node, "prfabName");

                // Remove before Add keeps the last row for a repeated id.
                itemDic.Remove(data.id);
                itemDic.Add(data.id, data);
            }
        }
    }
}
