using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A simple bank payout.
    /// </summary>
    [DataContract]
    public class SimplePayoutResponse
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
        /// The amount, as a decimal string.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// The confirmation number the service gave.
        /// </summary>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }
    }
}
