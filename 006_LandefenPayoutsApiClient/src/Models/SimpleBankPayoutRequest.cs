using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A payout straight to a bank account.
    /// </summary>
    [DataContract]
    public class SimpleBankPayoutRequest
    {
        /// <summary>
        /// The amount, as a decimal string.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// The bank account number.
        /// </summary>
        [DataMember(Name="account_number", EmitDefaultValue=false)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// The ABA routing number of the bank.
        /// </summary>
        [DataMember(Name="aba_routing_number", EmitDefaultValue=false)]
        public string AbaRoutingNumber { get; set; }

        /// <summary>
        /// The bank account type, such as CHECKING or SAVINGS.
        /// </summary>
        [DataMember(Name="account_type", EmitDefaultValue=false)]
        public string AccountType { get; set; }
    }
}
