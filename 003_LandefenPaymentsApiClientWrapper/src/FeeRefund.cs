/*
 * Carries a refunded fee, with the amount as a string and the fee type, each bound to its JSON
 * key.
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
    public class FeeRefund
    {
        [DataMember(Name="fee_refund_amount")]
        public string FeeRefundAmount;
        [DataMember(Name="fee_type")]
        public string FeeType;
        public string GetFeeRefundAmount()
        {
            return FeeRefundAmount;
        }
        public string GetFeeType()
        {
            return FeeType;
        }
        /// <summary>
        /// Called with no argument, the constructor leaves FeeRefundAmount null. FeeType is never
        /// set here and stays null until deserialization or assignment fills it.
        /// </summary>
        public FeeRefund(string feeRefundAmount = null)
        {
            FeeRefundAmount = feeRefundAmount;
        }
        public IEnumerator<FeeRefund> GetEnumerator()
        {
            yield return this;
        }
    }
}
