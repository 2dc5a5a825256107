/*
 * Pairs a refunded fee amount with its fee type under the keys "fee_refund_amount" and "fee_type".
 * Both are kept as strings and exposed through getters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class FeeRefund
    {
        [DataMember(Name = "fee_refund_amount")]
        public string FeeRefundAmount;

        [DataMember(Name = "fee_type")]
        public string FeeType;

        /// <summary>
        /// Only the amount can be supplied here. FeeType stays null unless its public field is
        /// assigned.
        /// </summary>
        public FeeRefund(string feeRefundAmount = null) => this.FeeRefundAmount = feeRefundAmount;

        public string GetFeeRefundAmount() { 
        	return this.FeeRefundAmount; 
        }

        public string GetFeeType() { 
        	return this.FeeType; 
        }
        /// <summary>
        /// Enumerates this fee refund as a single item.
        /// </summary>
        public new IEnumerator<FeeRefund> GetEnumerator()
        {
            yield return this;
        }
    }
}
