/*
 * Holds one entry of a fee configuration: its type name and a string-to-string parameter map read
 * from fee_config_params.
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
    public class FeeConfigDetails
    {
        [DataMember(Name="fee_config_type")]
        public string FeeConfigType;
        [DataMember(Name="fee_config_params")]
        public Dictionary<string, string> FeeConfigParams;
        public string GetFeeConfigType()
        {
            return FeeConfigType;
        }
        /// <summary>
        /// Returns the same dictionary instance, so edits through it change this object. Its values
        /// are typed as strings, so callers must parse any numbers themselves.
        /// </summary>
        public Dictionary<string, string> GetFeeConfigParams()
        {
            return FeeConfigParams;
        }
        public IEnumerator<FeeConfigDetails> GetEnumerator()
        {
            yield return this;
        }
    }
}
