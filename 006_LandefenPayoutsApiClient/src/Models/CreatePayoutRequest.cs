using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The payout to create for a payee.
    /// </summary>
    [DataContract]
    public class CreatePayoutRequest
    {
        /// <summary>
        /// The amount, as a decimal string.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// The id of the credit account paid to.
        /// </summary>
        [DataMember(Name="id_credit_account", EmitDefaultValue=false)]
        public string IdCreditAccount { get; set; }

        /// <summary>
        /// The id of the payee account paid to.
        /// </summary>
        [DataMember(Name="id_payee_account", EmitDefaultValue=false)]
        public string IdPayeeAccount { get; set; }

        /// <summary>
        /// The schedule type of the payout.
        /// </summary>
        [DataMember(Name="payout_schedule_type", EmitDefaultValue=false)]
        public string PayoutScheduleType { get; set; }
    }
}
