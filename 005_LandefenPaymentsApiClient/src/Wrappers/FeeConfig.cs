using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// FeeConfig class
    /// </summary>
    [DataContract]
    public class FeeConfig
    {
        /// <summary>
        /// The fee structure names how the entries in FeeConfigDetails are to be applied. It is
        /// kept as the raw string.
        /// </summary>
        [DataMember(Name = "fee_structure")]
        public string FeeStructure;

        /// <summary>
        /// An ordered list of configuration entries, which may be null when the response leaves the
        /// key out.
        /// </summary>
        [DataMember(Name = "fee_config_details")]
        public List<FeeConfigDetails> FeeConfigDetails;

        /// <summary>
        /// Method GetFeeStructure
        /// </summary>
        /// <return type="string">FeeConfig object> response from api.</return>
        public string GetFeeStructure()
        {
            return FeeStructure;
        }

        /// <summary>
        /// Method GetFeeConfigDetails
        /// </summary>
        /// <return type="List<FeeConfigDetails>">FeeConfig object> response from api.</return>
        public List<FeeConfigDetails> GetFeeConfigDetails()
        {
            return FeeConfigDetails;
        }

        public new IEnumerator<FeeConfig> GetEnumerator() 
        {
            yield return this;
        }
    }
}
