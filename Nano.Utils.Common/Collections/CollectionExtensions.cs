using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Nano.Utils.Common.Collections
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Returns the sequence itself when it already is an array, otherwise a copy as an array.
        /// </summary>
        public static T[] ToArrayIfNotAlready<T>(this IEnumerable<T> items)
        {
            return items as T[] ?? items.ToArray();
        }

        /// <summary>
        /// Every element of a three-dimensional array, in row-major order.
        /// </summary>
        public static IEnumerable<T> AsEnumerable<T>(this T[,,] array)
        {
            return array.Cast<T>();
        }

        /// <summary>
        /// Packs the bits into bytes, lowest bit first, (Count + 7) / 8 bytes in all.
        /// </summary>
        public static byte[] CopyToByteArray(this BitArray bits)
        {
            var bytes = new byte[(bits.Count + 7) / 8];
            bits.CopyTo(bytes, 0);
            return bytes;
        }

        /// <summary>
        /// Pairs the two sequences element by element; they must be of equal length.
        /// </summary>
        public static IEnumerable<TResult> EquiZip<TFirst, TSecond, TResult>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TSecond, TResult> resultSelector)
        {
            using (var e1 = first.GetEnumerator())
            using (var e2 = second.GetEnumerator())
            {
                while (true)
                {
                    bool more1 = e1.MoveNext();
                    bool more2 = e2.MoveNext();
                    if (more1 != more2)
                    {
                        throw new InvalidOperationException("The sequences are of different lengths.");
                    }
                    if (!more1)
                    {
                        yield break;
                    }
                    yield return resultSelector(e1.Current, e2.Current);
                }
            }
        }

        /// <summary>
        /// Every item whose key is the largest, in sequence order; empty for an empty sequence.
        /// </summary>
        public static IEnumerable<T> MaxByReplacement<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            var comparer = Comparer<TKey>.Default;
            var best = new List<T>();
            TKey bestKey = default(TKey);
            foreach (T item in items)
            {
                TKey key = keySelector(item);
                int order = best.Count == 0 ? 1 : comparer.Compare(key, bestKey);
                if (order > 0)
                {
                    best.Clear();
                    bestKey = key;
                }
                if (order >= 0)
                {
                    best.Add(item);
                }
            }
            return best;
        }

        /// <summary>
        /// The key's value, or the type's default when the key is missing.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key)
        {
            return dictionary.TryGetValue(key, out TValue value) ? value : default(TValue);
        }

        public static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> pairs)
        {
            return pairs.ToDictionary(pair => pair.Key, pair => pair.Value);
        }
    }

    public static class KeyValuePair
    {
        public static KeyValuePair<TKey, TValue> Create<TKey, TValue>(TKey key, TValue value)
        {
            return new KeyValuePair<TKey, TValue>(key, value);
        }
    }
}
