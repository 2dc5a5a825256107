using System.Collections;
using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// A map in which each key holds a list of values, in the order they were added.
    /// </summary>
    public class Multimap<TKey, TValue> : IEnumerable<KeyValuePair<TKey, IList<TValue>>>
    {
        private readonly Dictionary<TKey, IList<TValue>> _dictionary = new Dictionary<TKey, IList<TValue>>();

        /// <summary>
        /// Appends value to the values of key.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            IList<TValue> values;
            if (!_dictionary.TryGetValue(key, out values))
            {
                values = new List<TValue>();
                _dictionary[key] = values;
            }
            values.Add(value);
        }

        /// <summary>
        /// Appends every value of another multimap.
        /// </summary>
        public void Add(Multimap<TKey, TValue> multimap)
        {
            foreach (var entry in multimap)
            {
                foreach (var value in entry.Value)
                {
                    Add(entry.Key, value);
                }
            }
        }

        /// <summary>
        /// Enumerates each key with its list of values.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, IList<TValue>>> GetEnumerator()
        {
            return _dictionary.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
