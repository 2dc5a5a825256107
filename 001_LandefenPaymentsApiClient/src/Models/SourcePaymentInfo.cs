using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The payment that a refund gives back.
    /// </summary>
    [DataContract]
    public class SourcePaymentInfo
    {
        /// <summary>
        /// Id of the payment.
        /// </summary>
        /// <value>Id of the payment.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the payment.
        /// </summary>
        /// <value>Permanent URI of the payment.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// The customer.
        /// </summary>
        /// <value>The customer.</value>
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public CustomerResponse Customer { get; set; }

        /// <summary>
        /// The customer account.
        /// </summary>
        /// <value>The customer account.</value>
        [DataMember(Name="customer_account", EmitDefaultValue=false)]
        public CustomerAccountResponse CustomerAccount { get; set; }

        /// <summary>
        /// The funding account.
        /// </summary>
        /// <value>The funding account.</value>
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public FundingAccountResponse FundingAccount { get; set; }
    }

}
