using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// FeeRefund class
    /// </summary>
    [DataContract]
    public class FeeRefund
    {
        /// <summary>
        /// The refund amount is a string. Nothing here compares it with the original fee amount.
        /// </summary>
        [DataMember(Name = "fee_refund_amount")]
        public string FeeRefundAmount;

        /// <summary>
        /// The fee type says which fee the refund applies to and is sent exactly as set.
        /// </summary>
        [DataMember(Name = "fee_type")]
        public string FeeType;

        /// <summary>
        /// Method GetFeeRefundAmount
        /// </summary>
        /// <return type="string">FeeRefund object> response from api.</return>
        public string GetFeeRefundAmount()
        {
            return FeeRefundAmount;
        }

        /// <summary>
        /// Method GetFeeType
        /// </summary>
        /// <return type="string">FeeRefund object> response from api.</return>
        public string GetFeeType()
        {
            return FeeType;
        }

        /// <summary>
        /// Constructor FeeRefund
        /// </summary>
        /// <param name="feeRefundAmount">string</param>
        public FeeRefund(string feeRefundAmount = null)
        {
            // The amount is optional. When it is omitted, FeeRefundAmount stays null until it is
            // assigned or deserialized.
            FeeRefundAmount = feeRefundAmount;
        }

        public new IEnumerator<FeeRefund> GetEnumerator() 
        {
            yield return this;
        }
    }
}
