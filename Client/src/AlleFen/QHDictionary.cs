/*
 * Pairs a Dictionary for lookups with a key list for ordered walks. Add, the indexer's setter,
 * Remove and Clear each change both, so while keyList is changed only through them it holds each
 * key of mDict once.
 */
using System.Collections.Generic;

namespace AlleFen
{
    /// <summary>
    /// Dictionary that keeps its keys in insertion order in keyList, so callers can walk it by index.
    /// </summary>
    public class QHDictionary<K, V>
    {
        protected Dictionary<K, V> mDict = new Dictionary<K, V>();
        public QHList<K> keyList = new QHList<K>();

        public int Count
        {
            get { return mDict.Count; }
        }

        public V this[K key]
        {
            get { return mDict[key]; }
            set
            {
                // Only a new key is appended; overwriting an existing key keeps its place in
                // keyList.
                if (!mDict.ContainsKey(key))
                {
                    keyList.Add(key);
                }
                mDict[key] = value;
            }
        }

        public void Add(K key, V value)
        {
            // Dictionary.Add throws on a duplicate key before keyList is touched, so the list
            // never gets a second copy.
            mDict.Add(key, value);
            keyList.Add(key);
        }

        public bool Remove(K key)
        {
            // List.Remove scans the list, so removal takes time linear in Count; a missing key
            // leaves both unchanged and returns false.
            keyList.Remove(key);
            return mDict.Remove(key);
        }

        public bool ContainsKey(K key)
        {
            return mDict.ContainsKey(key);
        }

        public bool Contains(K key)
        {
            return mDict.ContainsKey(key);
        }

        public void Clear()
        {
            mDict.Clear();
            keyList.Clear();
        }
    }
}
