using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// FeeConfigDetails class
    /// </summary>
    [DataContract]
    public class FeeConfigDetails
    {
        /// <summary>
        /// The type decides which keys are expected in FeeConfigParams; this class does not check
        /// that they match.
        /// </summary>
        [DataMember(Name = "fee_config_type")]
        public string FeeConfigType;

        /// <summary>
        /// Parameter values stay strings, and the map is null when the key is absent. A lookup on a
        /// missing key throws, so use TryGetValue.
        /// </summary>
        [DataMember(Name = "fee_config_params")]
        public Dictionary<string, string> FeeConfigParams;

        /// <summary>
        /// Method GetFeeConfigType
        /// </summary>
        /// <return type="string">FeeConfigDetails object> response from api.</return>
        public string GetFeeConfigType()
        {
            return FeeConfigType;
        }

        /// <summary>
        /// Method GetFeeConfigParams
        /// </summary>
        /// <return type="Dictionary<string, string>">FeeConfigDetails object> response from api.</return>
        public Dictionary<string, string> GetFeeConfigParams()
        {
            return FeeConfigParams;
        }

        public new IEnumerator<FeeConfigDetails> GetEnumerator() 
        {
            yield return this;
        }
    }
}
