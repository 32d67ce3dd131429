/*
 * Tells Lua when the entity moves into or out of range of a focus transform that all instances
 * share. Update does nothing during scene loading and checks only on every fourth frame. It also
 * waits at least callTime seconds of real time between checks. The Lua function runs only when the
 * in-range state changes.
 */
using QuadeNo;
using UnityEngine;
using DG.Tweening;
using QuadeNo.Managers;
using UnityEngine.Events;
using LuaInterface;

namespace QuadeNo.Scene
{
    /// <summary>
    /// 进入屏幕后的NPC
    /// </summary>
    public class ScreenBoundAgent : FXBehaviour
    {
        /// <summary>
        /// 视野内最大的距离；
        /// </summary>
        public static float distance = 25f;

        /// <summary>
        /// 给出一个焦距点，
        /// </summary>
        public static Transform focusTarget;

        /// <summary>
        /// 可见后变化后回调（传入bool表示当前是否在可见范围内）
        /// </summary>
        public LuaFunction OnInScreenChange;
         
        private bool m_inScreen;

        /// <summary>
        /// 在获取可见范围
        /// </summary>
        public bool IsInScreen
        {
            get { return m_inScreen; }
            set { m_inScreen = value; }
        }

        float ltime;
        public float callTime = 1;

        private void Update()
        {
            if (Manager<SceneManager>.Instance.Loading)
                return;

            // Example: with callTime 1, a check happens at most about once per second, and only on
            // a frame number divisible by 4.
            if (Time.frameCount % 4 != 0)   //4桢一次检测，不需要太过于频繁
                return;

            if (null == OnInScreenChange)
                return;
             

            float curTime = Time.realtimeSinceStartup;
            if (curTime - ltime < callTime)
                return;
            ltime = curTime;
            bool inScreen = FocusDisatnceCalc();
            // m_inScreen starts false, so an entity in range at its first check reports true. An
            // entity that starts out of range reports nothing until it enters.
            if (inScreen != m_inScreen)
            {
                if (inScreen)
                {
                    if (null != OnInScreenChange)
                        Manager<LuaManager>.Instance.CallFunction(OnInScreenChange, true);
                }
                else 
                    if (null != OnInScreenChange)
                        Manager<LuaManager>.Instance.CallFunction(OnInScreenChange, false);
                m_inScreen = inScreen;
            }
        }

        /// <summary>
        /// With no focus target, or when the focus is this entity itself, the entity counts as in
        /// range. Example: distance 25 and a focus 30 units away give false.
        /// </summary>
        private bool FocusDisatnceCalc()
        {
            if (null == focusTarget || focusTarget == this.CacheTransform)
                return true;
             
            float disatance = Vector3.Distance(focusTarget.position, CacheTransform.position);
            if (disatance > distance)
                return false;
            return true;
        }

        /// <summary>
        /// Resetting m_inScreen means a newly assigned callback gets a fresh true report once the
        /// entity is in range.
        /// </summary>
        public void Clean()
        {
            m_inScreen = false;
            if (null != OnInScreenChange)
            {
                OnInScreenChange.Dispose();
            }
            OnInScreenChange = null;
        }
    }
}
