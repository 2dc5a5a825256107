/*
 * Carries a fee's type, amount, id and url as serializable strings, with getter methods. The
 * amount is kept as text, so "2.95" stays exactly as supplied.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Fee
    {
        [DataMember(Name = "fee_type")]
        public string FeeType;

        [DataMember(Name = "fee_amount")]
        public string FeeAmount;

        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        /// <summary>
        /// Sets only FeeAmount. FeeType, Id and Url stay null until they are assigned directly, and
        /// new Fee() leaves all four null.
        /// </summary>
        public Fee(string feeAmount = null) => this.FeeAmount = feeAmount;

        public string GetFeeType() { 
        	return this.FeeType; 
        }

        public string GetFeeAmount() { 
        	return this.FeeAmount; 
        }

        public string GetId() { 
        	return this.Id; 
        }

        public string GetUrl() { 
        	return this.Url; 
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<Fee> GetEnumerator()
        {
            // Yields this fee once as a one-item sequence.
            yield return this;
        }
    }
}
