using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Helpers shared by the handlers.
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// Values kept only by their last four characters.
        /// </summary>
        private static readonly HashSet<string> PartlyMaskedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "account_number", "card_number", "aba_routing_number", "routing_number", "ssn"
        };

        /// <summary>
        /// Values masked whole.
        /// </summary>
        private static readonly HashSet<string> FullyMaskedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "card_cvv_number", "cvv", "secret", "api_key"
        };

        /// <summary>
        /// The timestamp header: epoch time in milliseconds truncated to seconds, i.e. the
        /// current UTC seconds times 1000, e.g. "1714571100000".
        /// </summary>
        public static string GetTimeStamp()
        {
            return (DateTimeOffset.UtcNow.ToUnixTimeSeconds() * 1000).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The JSON with its sensitive values masked for logging: account, card and routing
        /// numbers and the SSN keep their last four characters, the CVV, secret and api key are
        /// masked whole.
        /// </summary>
        public static string MaskData(string json)
        {
            JToken root = JToken.Parse(json);
            var properties = root is JContainer container ? container.Descendants().OfType<JProperty>().ToList() : new List<JProperty>();
            foreach (JProperty property in properties)
            {
                if (property.Value.Type != JTokenType.String && property.Value.Type != JTokenType.Integer)
                    continue;
                string value = property.Value.ToString();
                if (FullyMaskedNames.Contains(property.Name))
                    property.Value = new string('*', value.Length);
                else if (PartlyMaskedNames.Contains(property.Name))
                    property.Value = value.Length > 4 ? new string('*', value.Length - 4) + value.Substring(value.Length - 4) : new string('*', value.Length);
            }
            return root.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
