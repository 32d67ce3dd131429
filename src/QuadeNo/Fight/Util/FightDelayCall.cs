/*
 * Runs the fight's timers on game time. DelayCall makes the runner object on first use and stores
 * each timer under a rising handle in a static table. Update fires every due timer, moves its next
 * time on by its delay, and drops it when its count runs out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo.Fight.Util
{
    /// <summary>
    /// Fight timers: a callback run after a delay, a number of times, on game time. A handle of 0 means none.
    /// </summary>
    public class FightDelayCall : MonoBehaviour
    {
        private class DelayItem
        {
            public Action callBack;
            public float delay;
            public float next;
            public int times;
        }

        private static FightDelayCall m_instance;
        private static int m_nextId = 1;
        private static readonly Dictionary<int, DelayItem> m_items = new Dictionary<int, DelayItem>();

        /// <summary>
        /// Calls callBack every delay seconds, times times; returns the handle for Delete.
        /// </summary>
        public static int DelayCall(Action callBack, float delay, int times)
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("FightDelayCall");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<FightDelayCall>();
            }
            int id = m_nextId++;
            m_items.Add(id, new DelayItem { callBack = callBack, delay = delay, next = Time.time + delay, times = times });
            return id;
        }

        public static void Delete(int id)
        {
            m_items.Remove(id);
        }

        private void Update()
        {
            // Loops over a copy so callbacks may add or delete timers; ContainsKey skips ones
            // deleted earlier in this pass.
            foreach (KeyValuePair<int, DelayItem> item in new List<KeyValuePair<int, DelayItem>>(m_items))
            {
                DelayItem call = item.Value;
                if (!m_items.ContainsKey(item.Key) || Time.time < call.next)
                {
                    continue;
                }
                call.times--;
                // Stepping from next rather than from now keeps the rhythm; a late timer fires
                // once per frame until it catches up.
                call.next += call.delay;
                // A timer made with times 0 or less still fires once.
                if (call.times <= 0)
                {
                    m_items.Remove(item.Key);
                }
                call.callBack();
            }
        }
    }
}
