/*
 * Describes how a fee is structured: a fee_structure string plus a list of FeeConfigDetails
 * entries read from fee_config_details.
 */
using System.Collections;
using System.Collections.Generic;

using RestSharp;
using Newtonsoft.Json;

using System.Runtime.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;



namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class FeeConfig
    {
        [DataMember(Name="fee_structure")]
        public string FeeStructure;
        [DataMember(Name="fee_config_details")]
        public List<FeeConfigDetails> FeeConfigDetails;
        public string GetFeeStructure()
        {
            return FeeStructure;
        }
        /// <summary>
        /// Returns the list itself rather than a copy, so changes made through it show on this
        /// object. The list is null when the JSON lacks the key.
        /// </summary>
        public List<FeeConfigDetails> GetFeeConfigDetails()
        {
            return this.FeeConfigDetails;
        }
        public IEnumerator<FeeConfig> GetEnumerator()
        {
            yield return this;
        }
    }
}
