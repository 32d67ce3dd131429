using System.Collections;
using System.Collections.Generic;

namespace QuadeNo.Managers
{
    /// <summary>
    /// A dictionary that keeps its entries in insertion order: mList holds the keys in that order, and
    /// GetKey/GetValue read the entry at an index.
    /// </summary>
    public class DictionaryExt<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        public List<TKey> mList = new List<TKey>();
        private Dictionary<TKey, TValue> m_Dict = new Dictionary<TKey, TValue>();

        public int Count { get { return mList.Count; } }
        public List<TKey> Keys { get { return mList; } }
        public TValue this[TKey key] { get { return m_Dict[key]; } }

        public void Add(TKey key, TValue value)
        {
            m_Dict.Add(key, value);
            mList.Add(key);
        }

        /// <summary>Adds the entry at the given position of the order.</summary>
        public void Insert(int index, TKey key, TValue value)
        {
            m_Dict.Add(key, value);
            mList.Insert(index, key);
        }

        public bool Remove(TKey key)
        {
            if (!m_Dict.Remove(key)) return false;
            mList.Remove(key);
            return true;
        }

        public void Clear()
        {
            m_Dict.Clear();
            mList.Clear();
        }

        public bool ContainsKey(TKey key) { return m_Dict.ContainsKey(key); }
        public bool TryGetValue(TKey key, out TValue value) { return m_Dict.TryGetValue(key, out value); }
        public TKey GetKey(int index) { return mList[index]; }
        public TValue GetValue(int index) { return m_Dict[mList[index]]; }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (var key in mList) yield return new KeyValuePair<TKey, TValue>(key, m_Dict[key]);
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
