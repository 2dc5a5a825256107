using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// The filters given to the FindBy methods: each string key holds every value added under it,
    /// in the order added.
    /// </summary>
    public class MultiMap<T>
    {
        private readonly Dictionary<string, List<T>> _dictionary = new Dictionary<string, List<T>>();

        /// <summary>
        /// Appends value to the values of key.
        /// </summary>
        public void Add(string key, T value)
        {
            List<T> values;
            if (!_dictionary.TryGetValue(key, out values))
            {
                values = new List<T>();
                _dictionary[key] = values;
            }
            values.Add(value);
        }

        /// <summary>
        /// The values of key; null for a key never added, which FindBy reads as a filter not set.
        /// </summary>
        public List<T> this[string key]
        {
            get
            {
                List<T> values;
                return _dictionary.TryGetValue(key, out values) ? values : null;
            }
        }
    }
}
