/*
 * Keeps inactive Unity objects in per-key FIFO lists so they can be reused instead of re-created,
 * and destroys them when their lifetime runs out. Push and PushGObj park an object under a "Pool"
 * transform with a push time and a lifetime. They destroy it instead when the key already holds
 * m_defultSize entries or the manager is being destroyed. PopObj and PopGObj return the oldest
 * entry for a key. Update runs CheckPool every m_checkTime seconds, and SetObjectDestroyTime can
 * override a key's lifetime or, with -1, exempt the key from expiry and clearing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace QuadeNo.Managers
{
    /// <summary>
    /// Bookkeeping for one pooled entry. obj holds what Push received, gobj holds the GameObject
    /// form, and pushTime plus lifeTime give the expiry time. Wrappers are reused, so Clean resets
    /// every field.
    /// </summary>
    class PoolObject
    {
        public string key;
        public float pushTime;
        public float lifeTime;
        public UnityEngine.Object obj;
        public GameObject gobj;
        public PoolObject() { }
        public void Clean()
        {
            this.key = string.Empty;
            this.pushTime = 0;
            this.lifeTime = 0;
            this.obj = null;
            this.gobj = null;
        }
    }
    public class PoolManager : Manager<PoolManager>
    {
        /// <summary>
        /// Seconds between CheckPool runs.
        /// </summary>
        [SerializeField]
        private float m_checkTime = 10f;
        /// <summary>
        /// Default lifetime in seconds for entries pushed without a positive destoryTime.
        /// </summary>
        [SerializeField]
        private float m_lifeTime = 60f;
        /// <summary>
        /// Maximum number of entries per key; a push beyond it destroys the object.
        /// </summary>
        [SerializeField]
        private int m_defultSize = 50;
        private Transform m_transform;
        private bool m_isOnDestroy;
        /// <summary>
        /// NaN means no check is scheduled yet; the first Update sets the first check time.
        /// </summary>
        private float m_hitTime = float.NaN;
        private Dictionary<string, List<PoolObject>> m_poolMap = new Dictionary<string, List<PoolObject>>();
        /// <summary>
        /// Free list of cleared wrappers. Push, PushGObj, PopObj, PopGObj and ClearObjectsByKey
        /// declare locals with the same name that hide this field, so only GetPoolObj and
        /// PushPoolOBj use it.
        /// </summary>
        private List<PoolObject> poolObjs = new List<PoolObject>();
        /// <summary>
        /// Per-key lifetime override from SetObjectDestroyTime; a value of -1 pins the key.
        /// </summary>
        private Dictionary<string, float> m_destory = new Dictionary<string, float>();
        /// <summary>
        /// Takes a wrapper from the free list, or allocates a new one when the list is empty.
        /// </summary>
        private PoolObject GetPoolObj()
        {
            PoolObject obj = null;
            if (poolObjs.Count <= 0)
            {
                obj = new PoolObject();
            }
            else
            {
                obj = poolObjs[0];
                poolObjs.RemoveAt(0);
            }
            return obj;
        }
        private void PushPoolOBj(PoolObject obj)
        {
            obj.Clean();
            poolObjs.Add(obj);
        }

        public override void Awake()
        {
            // Low-quality mode keeps pooled objects for less time and checks twice as often.
            if (AppConst.forceLowQuality)
            {
                m_lifeTime = 20f;
                m_checkTime = 5f;
            }
            // Pooled GameObjects are parented here. Push and Pop return early while this transform
            // is null, so nothing is pooled before Awake.
            GameObject gPool = new GameObject("Pool");
            m_transform = gPool.transform;
            m_transform.SetParent(this.transform);
        }

        public Transform GetPoolTransform()
        {
            return m_transform;
        }

        /// <summary>
        /// Pools any UnityEngine.Object. Returns false without destroying anything when go is null,
        /// is already destroyed (Equals(null) catches Unity's destroyed objects), or Awake has not
        /// run. A full key or a destroying manager destroys go and returns false. A destoryTime of
        /// 0 or less means m_lifeTime, so 30 gives a 30-second life while -1 gives 60 by default.
        /// </summary>
        public bool Push(string key, UnityEngine.Object go, float destoryTime = -1)
        {
            if (null == go || go.Equals(null))
            {
                return false;
            }
            if (null == m_transform)
            {
                return false;
            }
            if (m_isOnDestroy == false)
            {
                List<PoolObject> poolObjs;
                if (m_poolMap.TryGetValue(key, out poolObjs) == false)
                {
                    poolObjs = new List<PoolObject>();
                    m_poolMap.Add(key, poolObjs);
                }
                if (poolObjs.Count < m_defultSize)
                {
                    PoolObject pool = GetPoolObj();
                    pool.key = key;
                    pool.pushTime = Time.time;
                    pool.lifeTime = destoryTime <= 0f ? m_lifeTime : destoryTime;
                    pool.obj = go;
                    if (go is GameObject)
                    {
                        // GameObjects are deactivated and moved under the pool root at local zero
                        // with unit scale. gobj is filled so PopGObj and the destroy paths can
                        // reach the object.
                        Transform trans = (go as GameObject).transform;
                        (go as GameObject).SetActive(false);
                        pool.gobj = (go as GameObject);
                        Vector3 scaleTemp = trans.localScale;
                        trans.SetParent(m_transform);
                        trans.localPosition = Vector3.zero;
                        trans.localScale = Vector3.one;
                    }
                    poolObjs.Add(pool);
                    return true;
                }
            }
            UnityEngine.Object.Destroy(go);

            return false;
        }

        /// <summary>
        /// Same as Push for a GameObject, except only gobj is set, so obj stays null on this entry.
        /// </summary>
        public bool PushGObj(string key, GameObject go, float destoryTime = -1)
        {
            if (null == go || go.Equals(null))
            {
                return false;
            }
            if (null == m_transform)
            {
                return false;
            }
            if (m_isOnDestroy == false)
            {
                List<PoolObject> poolObjs;
                if (m_poolMap.TryGetValue(key, out poolObjs) == false)
                {
                    poolObjs = new List<PoolObject>();
                    m_poolMap.Add(key, poolObjs);
                }
                if (poolObjs.Count < m_defultSize)
                {
                    PoolObject pool = GetPoolObj();
                    pool.key = key;
                    pool.pushTime = Time.time;
                    pool.lifeTime = destoryTime <= 0f ? m_lifeTime : destoryTime;
                    pool.gobj = go;
                    Transform trans = go.transform;
                    go.SetActive(false);
                    Vector3 scaleTemp = trans.localScale;
                    trans.SetParent(m_transform);
                    trans.localPosition = Vector3.zero;
                    trans.localScale = Vector3.one;
                    poolObjs.Add(pool);
                    return true;
                }
            }
            Destroy(go);
            return false;
        }

        public GameObject Pop(string key)
        {
            // A non-GameObject entry is still removed from the pool, and Pop then returns null for
            // it.
            return PopObj(key) as GameObject;
        }

        public UnityEngine.GameObject PopGobj(string key)
        {
            return PopGObj(key);
        }

        /// <summary>
        /// Removes and returns the oldest entry for key, or null when Awake has not run or the key
        /// is empty. A GameObject is detached to the scene root, given unit scale and activated,
        /// and the wrapper goes back to the free list.
        /// </summary>
        public UnityEngine.Object PopObj(string key)
        {
            if (null == m_transform)
            {
                return null;
            }
            List<PoolObject> poolObjs;
            if (m_poolMap.TryGetValue(key, out poolObjs) == false)
            {
                return null;
            }
            if (poolObjs.Count > 0)
            {
                // get the first object, make sure it had not been destory
                PoolObject poolObj = poolObjs[0];
                // PushGObj leaves obj null, so this falls back to gobj.
                UnityEngine.Object obj = poolObj.obj != null ? poolObj.obj : poolObj.gobj;
                poolObjs.RemoveAt(0);
                if (obj is GameObject && !obj.Equals(null))
                {
                    var go = obj as GameObject;
                    go.transform.SetParent(null);
                    go.transform.localScale = Vector3.one;
                    go.SetActive(true);
                }
                PushPoolOBj(poolObj);
                return obj;

            }

            return null;
        }

        /// <summary>
        /// Like PopObj, but returns gobj only, so an entry pushed through Push with a
        /// non-GameObject yields null. The GameObject is activated but stays parented under the
        /// pool root.
        /// </summary>
        public GameObject PopGObj(string key)
        {
            if (null == m_transform)
            {
                return null;
            }
            List<PoolObject> poolObjs;
            if (m_poolMap.TryGetValue(key, out poolObjs) == false)
            {
                return null;
            }

            if (poolObjs.Count > 0)
            {
                PoolObject poolObj = poolObjs[0];
                GameObject go = null;
                poolObjs.RemoveAt(0);
                go = poolObj.gobj;
                poolObj.gobj = null;
                poolObj.obj = null;
                if (go != null)
                    go.SetActive(true);
                PushPoolOBj(poolObj);
                return go;
            }
            return null;
        }

        public int GetObjectsCountByKey(string key)
        {
            // TryGetValue throws on a null key, so null and empty keys count as 0 here.
            if (string.IsNullOrEmpty(key))
            {
                return 0;
            }
            List<PoolObject> poolObjs;
            m_poolMap.TryGetValue(key, out poolObjs);
            return (poolObjs != null) ? poolObjs.Count : 0;
        }

        /// <summary>
        /// Destroys and removes every entry for key, then drops the key. A key pinned with
        /// SetObjectDestroyTime(key, -1) is left untouched.
        /// </summary>
        public void ClearObjectsByKey(string key)
        {
            List<PoolObject> poolObjs;
            if (m_poolMap.TryGetValue(key, out poolObjs) == false)
            {
                return;
            }
            if (m_destory.ContainsKey(key))
            {
                if (m_destory[key] == -1f)
                {
                    return;
                }
            }
            while (poolObjs.Count > 0)
            {
                // When obj and gobj are the same GameObject it is destroyed once; otherwise each
                // one is destroyed separately. Unity's bool conversion treats destroyed objects as
                // false.
                if (poolObjs[0].obj == poolObjs[0].gobj)
                {
                    UnityEngine.Object.Destroy(poolObjs[0].obj);
                }
                else
                {
                    if (poolObjs[0].obj)
                        UnityEngine.Object.Destroy(poolObjs[0].obj);
                    if (poolObjs[0].gobj)
                        UnityEngine.Object.Destroy(poolObjs[0].gobj);
                }
                PushPoolOBj(poolObjs[0]);
                poolObjs.RemoveAt(0);
            }
            m_poolMap.Remove(key);
        }

        public void ClearAll()
        {
            // The keys are copied first because ClearObjectsByKey removes them from m_poolMap,
            // which would break enumeration of the live key collection.
            List<string> keys = new List<string>(m_poolMap.Keys);
            for (int i = 0; i < keys.Count; i++)
            {
                ClearObjectsByKey(keys[i]);
            }
        }

        /// <summary>
        /// Runs CheckPool on a fixed cadence: with m_checkTime 10 and the first Update at time 3,
        /// checks happen at 13, 23, 33 and so on. Adding to m_hitTime instead of resetting it from
        /// Time.time keeps that cadence when a frame arrives late.
        /// </summary>
        void Update()
        {
            if (float.IsNaN(m_hitTime))
            {
                m_hitTime = Time.time + m_checkTime;
            }
            if (Time.time >= m_hitTime)
            {
                CheckPool();
                m_hitTime += m_checkTime;
            }
        }

        /// <summary>
        /// Destroys expired entries under every key. Each list is walked backwards so removing the
        /// current entry does not shift the entries still to be visited.
        /// </summary>
        void CheckPool()
        {
            foreach (var pool in m_poolMap)
            {
                int count = pool.Value.Count;
                bool destory = false;
                for (int i = count - 1; i >= 0; i--)
                {
                    PoolObject poolObj = pool.Value[i];
                    if (poolObj.lifeTime == -1)
                    {
                        continue;
                    }
                    // An override of -1 skips all of the key's entries. Any other override
                    // replaces each entry's lifetime, still counted from its own push time: an
                    // entry pushed at 100 with override 5 expires at 105.
                    if (m_destory.ContainsKey(pool.Key))
                    {
                        if (m_destory[pool.Key] == -1f)
                        {
                            continue;
                        }
                        poolObj.lifeTime = m_destory[pool.Key];
                    }
                    if (Time.time >= poolObj.pushTime + poolObj.lifeTime)
                    {
                        try
                        {
                            destory = true;
                            pool.Value.Remove(poolObj);
                            if (poolObj.obj == poolObj.gobj)
                            {
                                UnityEngine.Object.Destroy(poolObj.obj);
                            }
                            else
                            {
                                if (poolObj.obj)
                                    UnityEngine.Object.Destroy(poolObj.obj);
                                if (poolObj.gobj)
                                    UnityEngine.Object.Destroy(poolObj.gobj);
                            }
                            PushPoolOBj(poolObj);

                        }
                        catch (Exception e)
                        {
                            Debug.Log(poolObj.obj + "   " + e.Message);
                        }
                    }
                }
                if (pool.Value.Count <= 0 && destory)
                {

                }
            }
        }

        /// <summary>
        /// 外部设置物体的销毁时间
        /// </summary>
        public void SetObjectDestroyTime(string key, float second)
        {
            // The last call wins. The value takes effect at the next CheckPool, and -1 also makes
            // ClearObjectsByKey skip the key.
            if (!m_destory.ContainsKey(key))
            {
                m_destory.Add(key, second);
            }
            else
            {
                m_destory[key] = second;
            }

        }

        /// <summary>
        /// From this point, Push and PushGObj destroy objects instead of pooling them.
        /// </summary>
        public void OnDestroy()
        {
            m_isOnDestroy = true;
        }
    }
}
