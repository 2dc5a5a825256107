using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The payee to create.
    /// </summary>
    [DataContract]
    public class CreatePayeeRequest
    {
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
