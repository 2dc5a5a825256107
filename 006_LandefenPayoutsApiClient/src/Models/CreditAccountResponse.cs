using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A credit account of a payee.
    /// </summary>
    [DataContract]
    public class CreditAccountResponse
    {
        /// <summary>
        /// The id the service gave the record.
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// The address of the record.
        /// </summary>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// The status of the record.
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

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
