using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The fee the service computes for a payment.
    /// </summary>
    [DataContract]
    public class FeeEvaluateResponseVO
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
        /// Fee settings the fee was computed from.
        /// </summary>
        /// <value>Fee settings the fee was computed from.</value>
        [DataMember(Name="fee_config", EmitDefaultValue=false)]
        public FeeConfigInfo FeeConfig { get; set; }
    }

}
