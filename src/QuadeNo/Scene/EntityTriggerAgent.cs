/*
 * Routes trigger events on an entity. Colliders tagged "SkipGate" go to the GetTriggerEnter event,
 * which GameEntity forwards to the jump-pad agent. All other colliders go to the Lua callbacks
 * held in LuaInterface. Exits from SkipGate colliders are ignored.
 */
using QuadeNo;
using UnityEngine;
using LuaInterface;
using QuadeNo.Managers;
using DG.Tweening;

namespace QuadeNo.Scene
{
    public class EntityTriggerAgent : FXBehaviour
    {
        public GameObject owner;
         
        /// <summary>
        ///  Buff触发器回调
        /// </summary>
        public class TriggerLuaInterface
        {
            public UnityEngine.Events.UnityAction<Collider> OnTriggerEnter;
            public UnityEngine.Events.UnityAction<Collider> OnTriggerExit;
        }

        public delegate void TriggerEnter(Collider other);
        public event TriggerEnter GetTriggerEnter;
         
       
        private TriggerLuaInterface m_luaInterface = new TriggerLuaInterface();

        /// <summary>
        /// Buff触发器回调
        /// </summary>
        public TriggerLuaInterface LuaInterface
        {
            get { return m_luaInterface; }
        }


        public void OnEnable()
        {
            // Passes the component's own enabled flag to the collider from FXBehaviour.
            SetColliderEnabled(enabled);
        }

        public void OnTriggerEnter(Collider other)
        {
            // 是trigger
            if (other.tag == "SkipGate")
            {
                // SkipGate contacts stop here and never reach the Lua callback.
                if(GetTriggerEnter !=null)
                {
                    GetTriggerEnter(other);
                }
                return; 
            } 
            
            if (null != m_luaInterface.OnTriggerEnter)
                    m_luaInterface.OnTriggerEnter(other);
         
        }

        public void OnTriggerExit(Collider other)
        {
            // 是trigger
            if (other.tag == "SkipGate")
            {  
                return;
            }

            if (null != m_luaInterface.OnTriggerExit)
                m_luaInterface.OnTriggerExit(other);
          
        }

        public void SetColliderEnabled(bool b)
        {
            if (null != CacheCollider)
                CacheCollider.enabled = b;
        }

        /// <summary>
        /// Clears the owner and the Lua callbacks but not the event's subscribers. GameEntity.Clear
        /// removes its own handler before calling this.
        /// </summary>
        public void Clear()
        {
            this.owner = null;
            m_luaInterface.OnTriggerEnter = null;
            m_luaInterface.OnTriggerExit = null;
        }
    }
}
