using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The payout setup fields to change.
    /// </summary>
    [DataContract]
    public class UpdatePayoutSetupRequest
    {
        /// <summary>
        /// The amount, as a decimal string.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// The status of the record.
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
    }
}
