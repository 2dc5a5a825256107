using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// A fee attached to a payment. Only the amount can be set on construction. Type, id and url
    /// normally come from the service response.
    /// </summary>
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
        /// The cast to IEnumerator&lt;Fee&gt; fails at run time unless the object implements that
        /// interface.
        /// </summary>
        public new IEnumerator<Fee> GetEnumerator()
        {
            return (IEnumerator<Fee>)this;
        }
    }
}
