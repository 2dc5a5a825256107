/*
 * A string-keyed multimap built on Dictionary. Add appends a value to the list for a key, creating
 * the list on first use. The indexer returns the list for a key and stores an empty one when the
 * key is absent. ToString prints each key with its comma-joined values on its own line.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Landefen.PayoutsApi.Client.Utils
{
    public class ParamMap : Dictionary<string, List<string>>
    {
        /// <summary>
        /// All reads and writes in this class go through this reference to the inherited
        /// dictionary, so inherited members see the same entries.
        /// </summary>
        private Dictionary<string, List<string>> _dictionary => this;
        public IEnumerable<string> Keys => _dictionary.Keys;
        /// <summary>
        /// Overloads the inherited Add, but a repeated key does not throw: adding "x" then "y"
        /// under one key leaves [x, y].
        /// </summary>
        public void Add(string key, string value)
        {
            List<string> existingValue;
            if (_dictionary.TryGetValue(key, out existingValue))
            {
                existingValue.Add(value);
            }
            else
            {
                existingValue = new List<string>();
                existingValue.Add(value);
                _dictionary[key] = existingValue;
            }
        }
        /// <summary>
        /// Hides the base indexer with a get-only version, so a read through a ParamMap never
        /// throws KeyNotFoundException, but a read alone can grow the map.
        /// </summary>
        public List<string> this[string key]
        {
            get
            {
                List<string> existingValue;
                if (!_dictionary.TryGetValue(key, out existingValue))
                {
                    existingValue = new List<string>();
                    _dictionary[key] = existingValue;
                }

                return existingValue;
            }
        }

        /// <summary>
        /// A key "a" holding 1 and 2 prints as "a : [1,2] \n"; a key with no values prints as "a :
        /// [] \n".
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            foreach (string key in Keys)
            {
                stringBuilder.Append(key + " : [");
                stringBuilder.Append(String.Join(",", this[key]));
                stringBuilder.Append("] \n");
            }
            return stringBuilder.ToString();
        }

    }

}
