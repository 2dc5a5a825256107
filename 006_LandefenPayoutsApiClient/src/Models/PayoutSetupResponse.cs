using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A payout setup of a payee.
    /// </summary>
    [DataContract]
    public class PayoutSetupResponse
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
        /// The id of the payee.
        /// </summary>
        [DataMember(Name="id_payee", EmitDefaultValue=false)]
        public string IdPayee { get; set; }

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

        /// <summary>
        /// The confirmation number the service gave.
        /// </summary>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }
    }
}
