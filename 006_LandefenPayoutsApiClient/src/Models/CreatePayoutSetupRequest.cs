using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The payout setup to create for a payee.
    /// </summary>
    [DataContract]
    public class CreatePayoutSetupRequest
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
        /// The schedule type of the payout setup.
        /// </summary>
        [DataMember(Name="payout_setup_schedule_type", EmitDefaultValue=false)]
        public string PayoutSetupScheduleType { get; set; }
    }
}
