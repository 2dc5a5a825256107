using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A fee charged with a payment.
    /// </summary>
    [DataContract]
    public class FeeInfo
    {
        /// <summary>
        /// Type of the fee.
        /// </summary>
        /// <value>Type of the fee.</value>
        [DataMember(Name="fee_type", EmitDefaultValue=false)]
        public string FeeType { get; set; }

        /// <summary>
        /// Amount of the fee.
        /// </summary>
        /// <value>Amount of the fee.</value>
        [DataMember(Name="fee_amount", EmitDefaultValue=false)]
        public string FeeAmount { get; set; }

        /// <summary>
        /// Id of the fee.
        /// </summary>
        /// <value>Id of the fee.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the fee.
        /// </summary>
        /// <value>Permanent URI of the fee.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
    }

}
