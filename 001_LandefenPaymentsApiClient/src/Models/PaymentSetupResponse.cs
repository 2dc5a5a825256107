using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A payment setup (recurring payments), as the service answers with it.
    /// </summary>
    [DataContract]
    public class PaymentSetupResponse
    {
        /// <summary>
        /// Id of the payment setup.
        /// </summary>
        /// <value>Id of the payment setup.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the payment setup.
        /// </summary>
        /// <value>Permanent URI of the payment setup.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Fee charged with the payment setup.
        /// </summary>
        /// <value>Fee charged with the payment setup.</value>
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public FeeInfo Fee { get; set; }

        /// <summary>
        /// Status of the payment setup.
        /// </summary>
        /// <value>Status of the payment setup.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Payment method.
        /// </summary>
        /// <value>Payment method.</value>
        [DataMember(Name="payment_method", EmitDefaultValue=false)]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Schedule type of the payment setup.
        /// </summary>
        /// <value>Schedule type of the payment setup.</value>
        [DataMember(Name="payment_setup_schedule_type", EmitDefaultValue=false)]
        public string PaymentSetupScheduleType { get; set; }

        /// <summary>
        /// Confirmation number of the payment setup.
        /// </summary>
        /// <value>Confirmation number of the payment setup.</value>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }

        /// <summary>
        /// Custom fields of the payment setup, name to value.
        /// </summary>
        /// <value>Custom fields of the payment setup, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Three-letter currency code.
        /// </summary>
        /// <value>Three-letter currency code.</value>
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }

        /// <summary>
        /// Amount of the payment setup.
        /// </summary>
        /// <value>Amount of the payment setup.</value>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// CVV number of the card.
        /// </summary>
        /// <value>CVV number of the card.</value>
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }

        /// <summary>
        /// Date of the next payment.
        /// </summary>
        /// <value>Date of the next payment.</value>
        [DataMember(Name="next_payment_date", EmitDefaultValue=false)]
        public string NextPaymentDate { get; set; }

        /// <summary>
        /// Reference of the payment setup in the caller's own records.
        /// </summary>
        /// <value>Reference of the payment setup in the caller's own records.</value>
        [DataMember(Name="payment_setup_reference", EmitDefaultValue=false)]
        public string PaymentSetupReference { get; set; }

        /// <summary>
        /// Schedule of the payments.
        /// </summary>
        /// <value>Schedule of the payments.</value>
        [DataMember(Name="payment_schedule", EmitDefaultValue=false)]
        public PaymentScheduleInfo PaymentSchedule { get; set; }

        /// <summary>
        /// Date the payment setup was entered.
        /// </summary>
        /// <value>Date the payment setup was entered.</value>
        [DataMember(Name="payment_setup_entry_date", EmitDefaultValue=false)]
        public string PaymentSetupEntryDate { get; set; }

        /// <summary>
        /// Free-form notes on the payment setup.
        /// </summary>
        /// <value>Free-form notes on the payment setup.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Whether the payment setup is deleted.
        /// </summary>
        /// <value>Whether the payment setup is deleted.</value>
        [DataMember(Name="deleted", EmitDefaultValue=false)]
        public string Deleted { get; set; }

        /// <summary>
        /// The customer.
        /// </summary>
        /// <value>The customer.</value>
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public CustomerResponse Customer { get; set; }

        /// <summary>
        /// The funding account.
        /// </summary>
        /// <value>The funding account.</value>
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public FundingAccountResponse FundingAccount { get; set; }

        /// <summary>
        /// The customer account.
        /// </summary>
        /// <value>The customer account.</value>
        [DataMember(Name="customer_account", EmitDefaultValue=false)]
        public CustomerAccountResponse CustomerAccount { get; set; }

        /// <summary>
        /// Answer of the payment network.
        /// </summary>
        /// <value>Answer of the payment network.</value>
        [DataMember(Name="payment_network_response", EmitDefaultValue=false)]
        public PaymentNetworkInfo PaymentNetworkResponse { get; set; }

        /// <summary>
        /// Who created and last changed the payment setup, and when.
        /// </summary>
        /// <value>Who created and last changed the payment setup, and when.</value>
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditDetails AuditInfo { get; set; }

        /// <summary>
        /// Id of the customer.
        /// </summary>
        /// <value>Id of the customer.</value>
        [DataMember(Name="id_customer", EmitDefaultValue=false)]
        public string IdCustomer { get; set; }

        /// <summary>
        /// Id of the customer account.
        /// </summary>
        /// <value>Id of the customer account.</value>
        [DataMember(Name="id_customer_account", EmitDefaultValue=false)]
        public string IdCustomerAccount { get; set; }

        /// <summary>
        /// Id of the funding account.
        /// </summary>
        /// <value>Id of the funding account.</value>
        [DataMember(Name="id_funding_account", EmitDefaultValue=false)]
        public string IdFundingAccount { get; set; }

        /// <summary>
        /// Type of the payment amount.
        /// </summary>
        /// <value>Type of the payment amount.</value>
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }

        /// <summary>
        /// Amounts of the payment setup.
        /// </summary>
        /// <value>Amounts of the payment setup.</value>
        [DataMember(Name="amount_info", EmitDefaultValue=false)]
        public AmountDetails AmountInfo { get; set; }

        /// <summary>
        /// Schedule data of the payment setup.
        /// </summary>
        /// <value>Schedule data of the payment setup.</value>
        [DataMember(Name="schedule_data", EmitDefaultValue=false)]
        public ScheduleDataInfo ScheduleData { get; set; }

        /// <summary>
        /// Schedule info of the payment setup.
        /// </summary>
        /// <value>Schedule info of the payment setup.</value>
        [DataMember(Name="schedule_info", EmitDefaultValue=false)]
        public ScheduleDetails ScheduleInfo { get; set; }

        /// <summary>
        /// Processing fee.
        /// </summary>
        /// <value>Processing fee.</value>
        [DataMember(Name="processing_fee", EmitDefaultValue=false)]
        public string ProcessingFee { get; set; }

        /// <summary>
        /// Convenience fee.
        /// </summary>
        /// <value>Convenience fee.</value>
        [DataMember(Name="convenience_fee", EmitDefaultValue=false)]
        public string ConvenienceFee { get; set; }

        /// <summary>
        /// Time the payment setup starts.
        /// </summary>
        /// <value>Time the payment setup starts.</value>
        [DataMember(Name="initiation_at", EmitDefaultValue=false)]
        public string InitiationAt { get; set; }

        /// <summary>
        /// Time the payment setup was deactivated.
        /// </summary>
        /// <value>Time the payment setup was deactivated.</value>
        [DataMember(Name="deactivation_at", EmitDefaultValue=false)]
        public string DeactivationAt { get; set; }

        /// <summary>
        /// Outcome of the schedule.
        /// </summary>
        /// <value>Outcome of the schedule.</value>
        [DataMember(Name="schedule_outcome", EmitDefaultValue=false)]
        public string ScheduleOutcome { get; set; }

        /// <summary>
        /// Why the payment setup was deactivated.
        /// </summary>
        /// <value>Why the payment setup was deactivated.</value>
        [DataMember(Name="deactivation_reason", EmitDefaultValue=false)]
        public string DeactivationReason { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }

        /// <summary>
        /// Id of the payment setup that the call addresses.
        /// </summary>
        /// <value>Id of the payment setup that the call addresses.</value>
        [DataMember(Name="ID_PAYMENT_SETUP", EmitDefaultValue=false)]
        public string ID_PAYMENT_SETUP { get; set; }
    }

}
