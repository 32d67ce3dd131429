/*
 * Reads SkillCfgBlowy.xml in the constructor and, in OnAnalysis, turns each info element into a
 * CfgBlowyInfo keyed by its un32ID attribute, reading each setting from a child element's text.
 * GetItem then returns the cached entry or null. Times are converted from thousandths, and speeds
 * and gravity from hundredths.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo
{
    public class SkillCfgBlowy : BaseReadXML<SkillCfgBlowy>
    {
        public Dictionary<int, CfgBlowyInfo> itemDic;

        
        static private Dictionary<string, int> jl;

     
        public SkillCfgBlowy()
        {
            this.ReadXML(basePath + "SkillCfgBlowy.xml");
        }
        /// <summary>
        /// Returns the shared cached object; callers that change it change it for every later
        /// lookup.
        /// </summary>
        public CfgBlowyInfo GetItem(int id)
        {
            if (itemDic.TryGetValue(id, out CfgBlowyInfo info))
            {
                return info;
            }
            return null;
        }

        protected override void OnAnalysis(System.Security.SecurityElement xmlDoc)
        {
            itemDic = new Dictionary<int, CfgBlowyInfo>();
            foreach (System.Security.SecurityElement node in xmlDoc.Children)
            {
                // Only info elements are parsed; other tags are skipped.
                if (node.Tag == "info")
                {
                    CfgBlowyInfo info = new CfgBlowyInfo();
                    
                    info.id = ParseInt(node, "un32ID");
                    // Child tags not listed below are ignored, and any absent one leaves its field
                    // at the default zero. A malformed number makes Convert.ToInt32 throw and
                    // stops the parse.
                    foreach (System.Security.SecurityElement child in node.Children)
                    {
                        switch (child.Tag)
                        {
                            case "fllowAttack":
                                info.fllowAttack = System.Convert.ToInt32(child.Text);
                                break;
                            case "hitPlayer":
                                info.hitPlayer = System.Convert.ToInt32(child.Text);
                                break;
                            case "floatTime":
                                // floatTime is in thousandths: 1500 gives 1.5f.
                                info.floatTime =System.Convert.ToInt32(child.Text)/1000f;
                                break;
                            case "upSpeed":
                                // upSpeed, gravity and downSpeed are in hundredths: 250 gives
                                // 2.5f.
                                info.upSpeed = System.Convert.ToInt32(child.Text)/100f;
                                break;
                            case "angle":
                                // angle alone stays an unscaled integer.
                                info.angle = System.Convert.ToInt32(child.Text) ;
                                break;
                            case "gravity":
                                info.gravity = System.Convert.ToInt32(child.Text) / 100f;
                                break;
                            case "downSpeed":
                                info.downSpeed = System.Convert.ToInt32(child.Text) / 100f;
                                break;
                            case "canRecover":
                                info.canRecover = System.Convert.ToInt32(child.Text);
                                break;
                        }
                    }
                   
                    // Remove before Add keeps the last row for a repeated id instead of throwing.
                    itemDic.Remove(info.id);
                    itemDic.Add(info.id, info);
                }
            }
        }

    }

    public class CfgBlowyInfo
    {
        public int id;
        public int fllowAttack;//跟随攻击
        public int hitPlayer;//击打主角
        public float floatTime;//悬浮时间
        public float upSpeed;//向上速度
        public int angle;
        public float downSpeed;//向下速度
        public float gravity;//重力
        public int canRecover;//可被打回
    }
}
