using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A payment authorization, as the service answers with it.
    /// </summary>
    [DataContract]
    public class PaymentAuthorizationResponse
    {
        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }

        /// <summary>
        /// Id of the payment authorization that the call addresses.
        /// </summary>
        /// <value>Id of the payment authorization that the call addresses.</value>
        [DataMember(Name="ID_AUTHORIZATION", EmitDefaultValue=false)]
        public string ID_AUTHORIZATION { get; set; }
    }

}
