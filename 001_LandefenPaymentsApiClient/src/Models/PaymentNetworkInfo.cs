using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The answer of the payment network to a payment.
    /// </summary>
    [DataContract]
    public class PaymentNetworkInfo
    {
        /// <summary>
        /// Authorization code.
        /// </summary>
        /// <value>Authorization code.</value>
        [DataMember(Name="payment_auth_code", EmitDefaultValue=false)]
        public string PaymentAuthCode { get; set; }

        /// <summary>
        /// Response code.
        /// </summary>
        /// <value>Response code.</value>
        [DataMember(Name="payment_response_code", EmitDefaultValue=false)]
        public string PaymentResponseCode { get; set; }

        /// <summary>
        /// Response message.
        /// </summary>
        /// <value>Response message.</value>
        [DataMember(Name="payment_response_msg", EmitDefaultValue=false)]
        public string PaymentResponseMsg { get; set; }
    }

}
