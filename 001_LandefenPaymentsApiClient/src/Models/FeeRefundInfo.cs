using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The part of a refund that gives back a fee.
    /// </summary>
    [DataContract]
    public class FeeRefundInfo
    {
        /// <summary>
        /// Amount of the fee refunded.
        /// </summary>
        /// <value>Amount of the fee refunded.</value>
        [DataMember(Name="fee_refund_amount", EmitDefaultValue=false)]
        public string FeeRefundAmount { get; set; }

        /// <summary>
        /// Type of the fee.
        /// </summary>
        /// <value>Type of the fee.</value>
        [DataMember(Name="fee_type", EmitDefaultValue=false)]
        public string FeeType { get; set; }
    }

}
