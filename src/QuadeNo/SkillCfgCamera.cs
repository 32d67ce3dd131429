/*
 * Reads SkillCfgCamera.xml in the constructor and, in OnAnalysis, turns each info element into a
 * SkillCameraConfig keyed by the un32ID attribute, filling fields from child elements by tag.
 * GetItem returns the cached config, or null for an unknown id. SkillCameraConfig holds the shake
 * settings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo
{
    public class SkillCfgCamera : BaseReadXML<SkillCfgCamera>
    {
        public Dictionary<int, SkillCameraConfig> itemDic;

        
        static private Dictionary<string, int> jm;

      
        public SkillCfgCamera()
        {
            this.ReadXML(basePath + "SkillCfgCamera.xml");
        }
        /// <summary>
        /// Unlike the SkillCfgInfo tables, this does not stamp a config name on the result.
        /// </summary>
        public SkillCameraConfig GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out SkillCameraConfig info))
            {
                return info;
            }
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlDoc)
        {
            itemDic = new Dictionary<int, SkillCameraConfig>();
            foreach (System.Security.SecurityElement node in xmlDoc.Children)
            {
                // Children with any other tag are skipped.
                if (node.Tag == "info")
                {
                    SkillCameraConfig info = new SkillCameraConfig();

                    info.id = ParseInt(node, "un32ID");
                    // Settings come from child element text rather than attributes; unknown tags
                    // are ignored and absent ones leave the field at its default.
                    foreach (System.Security.SecurityElement child in node.Children)
                    {
                        switch (child.Tag)
                        {
                            
                            case "szName":
                                info.name = child.Text;
                                break;
                            case "mPeriod":
                                // Convert.ToSingle and Convert.ToInt32 parse with the current
                                // culture and throw on malformed text, aborting the whole parse.
                                info.mPeriod = System.Convert.ToSingle(child.Text);
                                break;
                            case "mOffPeriod":
                                info.mOffPeriod = System.Convert.ToSingle(child.Text);
                                break;
                            case "mShakeOrient":
                                info.mShakeOrient = System.Convert.ToInt32(child.Text);
                                break;
                            case "mShakeTime":
                                // mShakeTime is given in milliseconds and stored in seconds: 250
                                // gives 0.25f.
                                info.mShakeTime = System.Convert.ToInt32(child.Text)/1000f;
                                break;
                            case "mMaxWave":
                                info.mMaxWave= System.Convert.ToSingle(child.Text);
                                break;
                            case "mMinWave":
                                info.mMinWave = System.Convert.ToSingle(child.Text);
                                break;
                        }
                    }
                    // Remove before Add lets a duplicate id overwrite the earlier entry.
                    itemDic.Remove(info.id);
                    itemDic.Add(info.id, info);
                }
            }
        }
    }

    public class SkillCameraConfig
    {
        public int id;
        public string name;
        public float mPeriod;
        public float mOffPeriod;
        public int mShakeOrient;
        public float mShakeTime;
        public float mMaxWave;
        public float mMinWave;
    }
}
