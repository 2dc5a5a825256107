using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Turns parameter values into the text that is sent and picks the content headers.
    /// </summary>
    public static class ClientUtils
    {
        /// <summary>
        /// The text of a parameter value; null gives an empty string.
        /// </summary>
        public static string ParameterToString(object obj)
        {
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One entry for the value, or with collectionFormat "multi" one entry per element of a
        /// list, all under name.
        /// </summary>
        public static Multimap<string, string> ParameterToMultiMap(string collectionFormat, string name, object value)
        {
            var parameters = new Multimap<string, string>();
            if (collectionFormat == "multi" && value is IEnumerable items && !(value is string))
            {
                foreach (var item in items)
                    parameters.Add(name, ParameterToString(item));
            }
            else
            {
                parameters.Add(name, ParameterToString(value));
            }
            return parameters;
        }

        /// <summary>
        /// The JSON content type when offered, else the first one; null when none is offered.
        /// </summary>
        public static string SelectHeaderContentType(string[] contentTypes)
        {
            if (contentTypes.Length == 0) return null;
            return contentTypes.FirstOrDefault(IsJsonMime) ?? contentTypes[0];
        }

        /// <summary>
        /// application/json when accepted, else all the types joined by commas; null when none.
        /// </summary>
        public static string SelectHeaderAccept(string[] accepts)
        {
            if (accepts.Length == 0) return null;
            if (accepts.Contains("application/json", StringComparer.OrdinalIgnoreCase)) return "application/json";
            return string.Join(",", accepts);
        }

        private static bool IsJsonMime(string mime)
        {
            return mime.Split(';')[0].Trim().Equals("application/json", StringComparison.OrdinalIgnoreCase);
        }
    }
}
