/*
 * Thin wrapper over a Dictionary that returns the type's default for missing keys instead of
 * throwing, and lets Set overwrite an existing entry for the same key.
 */
using System.Collections.Generic;

namespace Formulas
{
    internal sealed class LookupTable<TKey, TValue>
    {
        private Dictionary<TKey, TValue> items;
        public LookupTable()
        {
            items = new Dictionary<TKey, TValue>();
        }
        public void Clear()
        {
            items.Clear();
        }
        public void Remove(TKey key)
        {
            items.Remove(key);
        }
        public bool ContainsKey(TKey key)
        {
            return items.ContainsKey(key);
        }

        public bool ContainsValue(TValue value)
        {
            return items.ContainsValue(value);
        }

        public void Set(TKey key, TValue value)
        {
            items[key] = value;
        }

        /// <summary>
        /// With a value type such as int, a missing key and a stored 0 both return 0; use
        /// ContainsKey to tell them apart.
        /// </summary>
        public TValue Get(TKey key)
        {
            if (!this.ContainsKey(key)) return default(TValue);
            else return items[key];
        }

        public int GetCount()
        {
            return items.Count;
        }

        /// <summary>
        /// Dictionary's Keys and Values are live views, so later Set or Remove calls show through
        /// them.
        /// </summary>
        public ICollection<TKey> GetKeys()
        {
            return items.Keys;
        }
        public ICollection<TValue> GetValues()
        {
            return items.Values;
        }
    }
}
