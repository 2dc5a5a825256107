using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Fee class
    /// </summary>
    [DataContract]
    public class Fee
    {
        /// <summary>
        /// Fee type and amount are plain strings. No format or currency is checked on this side.
        /// </summary>
        [DataMember(Name = "fee_type")]
        public string FeeType;

        [DataMember(Name = "fee_amount")]
        public string FeeAmount;

        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        /// <summary>
        /// Method GetFeeType
        /// </summary>
        /// <return type="string">Fee object> response from api.</return>
        public string GetFeeType()
        {
            return FeeType;
        }

        /// <summary>
        /// Method GetFeeAmount
        /// </summary>
        /// <return type="string">Fee object> response from api.</return>
        public string GetFeeAmount()
        {
            return FeeAmount;
        }

        /// <summary>
        /// Method GetId
        /// </summary>
        /// <return type="string">Fee object> response from api.</return>
        public string GetId()
        {
            return Id;
        }

        /// <summary>
        /// Method GetUrl
        /// </summary>
        /// <return type="string">Fee object> response from api.</return>
        public string GetUrl()
        {
            return Url;
        }

        /// <summary>
        /// Constructor Fee
        /// </summary>
        /// <param name="feeAmount">string</param>
        public Fee(string feeAmount = null)
        {
            // The amount is optional; leaving it out gives a fee whose amount is null until it is
            // set or filled from a response.
            FeeAmount = feeAmount;
        }

        public new IEnumerator<Fee> GetEnumerator() 
        {
            yield return this;
        }
    }
}
