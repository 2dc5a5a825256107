using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The bank account to add for a payee.
    /// </summary>
    [DataContract]
    public class AddBankAccountRequest
    {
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

        /// <summary>
        /// The bank account subtype.
        /// </summary>
        [DataMember(Name="account_subtype", EmitDefaultValue=false)]
        public string AccountSubtype { get; set; }
    }
}
