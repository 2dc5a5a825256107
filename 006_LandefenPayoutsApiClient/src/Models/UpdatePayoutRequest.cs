using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The new status of a pending payout.
    /// </summary>
    [DataContract]
    public class UpdatePayoutRequest
    {
        /// <summary>
        /// The status of the record.
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
    }
}
