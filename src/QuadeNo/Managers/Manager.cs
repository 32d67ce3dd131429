using System;
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo.Managers
{
    /// <summary>
    /// 基础管理器。
    /// </summary>
    /// <typeparam name="T">脚本。</typeparam>
    public class Manager<T> : MonoBehaviour where T : Component
    {
        /// <summary>
        /// One entry per concrete type is shared across all generic instantiations, because this
        /// static lives in each Manager&lt;T&gt; but is keyed by Type.
        /// </summary>
        private static Dictionary<Type, Component> m_managers = new Dictionary<Type, Component>();

        public static T Instance
        {
            get
            {
                var type = typeof(T);
                if (!m_managers.ContainsKey(type) || null == m_managers[type])
                {
                    // A component already in the scene takes priority; otherwise one is added to
                    // the persistent "QuadeNo" object.
                    var manager = FindObjectOfType(type) as Manager<T>;
                    if (null == manager)
                    {
                        var parentObj = GameObject.Find("QuadeNo");
                        if (null == parentObj)
                        {
                            parentObj = new GameObject("QuadeNo");
                            DontDestroyOnLoad(parentObj);
                        }
                        
                        // The instance found or created is cached; a destroyed manager is
                        // replaced on the next lookup.
                        manager = parentObj.AddComponent(type) as Manager<T>;
                    }

                    if (!m_managers.ContainsKey(type) || null == m_managers[type])
                    {
                        m_managers[type] = manager;
                    }
                }

                return m_managers[type] as T;
            }
        }

        public virtual void Awake()
        {
            // Touching Instance registers this type at Awake so later lookups skip the scene
            // search.
            var unused = Instance;
        }
    }
}
