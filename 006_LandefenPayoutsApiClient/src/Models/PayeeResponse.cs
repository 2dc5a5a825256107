using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A payee.
    /// </summary>
    [DataContract]
    public class PayeeResponse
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
        /// The merchant's own reference of the payee.
        /// </summary>
        [DataMember(Name="payee_reference", EmitDefaultValue=false)]
        public string PayeeReference { get; set; }

        /// <summary>
        /// Email of the payee.
        /// </summary>
        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }

        /// <summary>
        /// SSN of the payee.
        /// </summary>
        [DataMember(Name="ssn", EmitDefaultValue=false)]
        public string Ssn { get; set; }
    }
}
