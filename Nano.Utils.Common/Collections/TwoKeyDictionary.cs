/*
 * Stores values under a pair of keys by combining them into one Tuple key of an inner Dictionary.
 * Tuple equality compares both parts in order, so (1, 2) and (2, 1) are separate entries.
 */
using System;
using System.Collections.Generic;

namespace Nano.Utils.Common.Collections
{
    /// <summary>
    /// A dictionary addressed by a pair of keys, e.g. row and column.
    /// </summary>
    public class TwoKeyDictionary<TKey1, TKey2, TValue>
    {
        private readonly Dictionary<Tuple<TKey1, TKey2>, TValue> _values = new Dictionary<Tuple<TKey1, TKey2>, TValue>();

        public TValue this[TKey1 key1, TKey2 key2]
        {
            // A missing pair throws KeyNotFoundException; check with ContainsKey first.
            get { return _values[Tuple.Create(key1, key2)]; }
            set { _values[Tuple.Create(key1, key2)] = value; }
        }

        public bool ContainsKey(TKey1 key1, TKey2 key2)
        {
            return _values.ContainsKey(Tuple.Create(key1, key2));
        }

        public void Clear()
        {
            _values.Clear();
        }
    }
}
