using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A contact of a customer (an email address or a phone number) and its verification.
    /// </summary>
    [DataContract]
    public class ContactInfo
    {
        /// <summary>
        /// The contact value, such as an email address or a phone number.
        /// </summary>
        /// <value>The contact value, such as an email address or a phone number.</value>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public string Value { get; set; }

        /// <summary>
        /// Type of the contact, such as email or phone.
        /// </summary>
        /// <value>Type of the contact, such as email or phone.</value>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public string Type { get; set; }

        /// <summary>
        /// How the contact was verified.
        /// </summary>
        /// <value>How the contact was verified.</value>
        [DataMember(Name="verified_by", EmitDefaultValue=false)]
        public string VerifiedBy { get; set; }

        /// <summary>
        /// Status of the contact.
        /// </summary>
        /// <value>Status of the contact.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Code sent to the contact to verify it.
        /// </summary>
        /// <value>Code sent to the contact to verify it.</value>
        [DataMember(Name="verification_code", EmitDefaultValue=false)]
        public string VerificationCode { get; set; }
    }

}
