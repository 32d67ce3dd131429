/*
 * Holds the current graphics quality level, passes each level change to every registered
 * IQualitySetting, then fires OnQualityChange. Settings register with Add and unregister with
 * Remove, keyed by instance ID. A change to the level already set is ignored unless forced.
 */
using UnityEngine;
using System.Collections.Generic;
using Msg;
using UnityEngine.Events;

namespace QuadeNo.Managers
{
    public class QualityManager : Manager<QualityManager>
    {
        private GameQualityLevel m_curLevel = GameQualityLevel.High;
        private GameQualityLevel m_oldLevel = GameQualityLevel.High;
        public GameQualityLevel CurLevel
        {
            get { return m_curLevel; }
        }
        /// <summary>
        /// 高中低画质切换时的回调。需UI界面加载完调用，退出界面时清除
        /// </summary>
        public UnityAction OnQualityChange = () => { };

        /// <summary>
        /// Keyed by GetInstanceID, so each setting is registered at most once.
        /// </summary>
        private DictionaryExt<int, IQualitySetting> m_setMap = new DictionaryExt<int, IQualitySetting>();  
        
       
        public GameQualityLevel OldLevel
        {
            get { return m_oldLevel; }
        }
        /// <summary>
        /// 切换高中低画质，传入等级（GameQualityLevel.cs）
        /// </summary>
        /// <param name="level"></param>
        public void QualityChange(GameQualityLevel level)
        {
            // A one-argument call picks this overload over the optional-parameter one, which then
            // runs with force false.
            QualityChange(level, false);
        }
        public void QualityChange(GameQualityLevel level, bool force = false)
        {
			if (m_curLevel == level && !force) {
				return;
			}
            // The previous level is stored in OldLevel before the settings run, so they can
            // compare the old and new levels.
            m_oldLevel = m_curLevel;
            m_curLevel = level;
            
            // Iterates by index over the DictionaryExt's list, with the count read once before the
            // loop.
            for (int count = m_setMap.mList.Count, step = 0; step < count; step++)
            {
                m_setMap.GetValue(step).QualityChange(level);
            }
            // OnQualityChange starts as an empty lambda, so this call works before any UI
            // subscribes, unless the field is set to null.
            OnQualityChange();
        }
        public void Add(IQualitySetting item)
        {
            if (!m_setMap.ContainsKey(item.GetInstanceID()))
            {
                m_setMap.Add(item.GetInstanceID(), item);
            }
        }
        public void Remove(IQualitySetting item)
        {
            if (m_setMap.ContainsKey(item.GetInstanceID()))
            {
                m_setMap.Remove(item.GetInstanceID());
            }
        }
        public void RemoveAll()
        {
            m_setMap.Clear();
        }

        private bool m_bloom = false;
        public bool Bloom
        {
            get { return m_bloom; }
            set { m_bloom = value; }
        }

        public void Start()
        {
        }
    }


}
