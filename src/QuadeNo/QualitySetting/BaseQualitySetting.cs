/*
 * Base for components that adapt to the game quality level. Awake registers the instance with
 * QualityManager, and OnDestroy runs OnDispose and then unregisters it. Subclasses override
 * QualityChange to apply a level, and UpdateQuality reapplies the manager's current level on
 * demand.
 */
using System.Collections.Generic;
using UnityEngine;
using QuadeNo.Managers;

namespace QuadeNo.QualitySetting
{
    public class BaseQualitySetting: MonoBehaviour,IQualitySetting
    {

        
        /// <summary>
        /// 对象容器｛相同类型的对象，可以被替换！｝
        /// </summary>
        public enum TagEnum
        {
            NONE,
            Entity,//场景中通用的实体，泛指小怪；
            LocalEnity,   //LocalPlayer 「地图上没有重复对象，会放在添加的时候，判断替换」
        }

        public TagEnum eTag = TagEnum.NONE;



         
        public virtual void QualityChange(GameQualityLevel level)
        {
             
        }


        /// <summary>
        /// 手动 更新quality
        /// </summary>
        public virtual void UpdateQuality()
        {
            QualityChange(Manager<QualityManager>.Instance.CurLevel);
          }


        public virtual void Awake()
        {
           
            Manager<QualityManager>.Instance.Add(this);
        }

        public virtual void OnDispose()
        {

        }

        public void OnDestroy()
        {
            OnDispose(); 
            Manager<QualityManager>.Instance.Remove(this);
        }

 
        /// <summary>
        /// Returns the Unity object's instance id through base, under a public method of the same
        /// name.
        /// </summary>
        public int GetInstanceID()
        {
            return base.GetInstanceID();
        }
    }
}
