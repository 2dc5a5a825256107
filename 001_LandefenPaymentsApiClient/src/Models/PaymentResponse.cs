using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A payment (or a fee payment), as the service answers with it.
    /// </summary>
    [DataContract]
    public class PaymentResponse
    {
        /// <summary>
        /// Id of the payment.
        /// </summary>
        /// <value>Id of the payment.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the payment.
        /// </summary>
        /// <value>Permanent URI of the payment.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Fee charged with the payment.
        /// </summary>
        /// <value>Fee charged with the payment.</value>
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public FeeInfo Fee { get; set; }

        /// <summary>
        /// Status of the payment.
        /// </summary>
        /// <value>Status of the payment.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Payment method.
        /// </summary>
        /// <value>Payment method.</value>
        [DataMember(Name="payment_method", EmitDefaultValue=false)]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Confirmation number of the payment.
        /// </summary>
        /// <value>Confirmation number of the payment.</value>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }

        /// <summary>
        /// Custom fields of the payment, name to value.
        /// </summary>
        /// <value>Custom fields of the payment, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Three-letter currency code.
        /// </summary>
        /// <value>Three-letter currency code.</value>
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }

        /// <summary>
        /// Type of the payment amount.
        /// </summary>
        /// <value>Type of the payment amount.</value>
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }

        /// <summary>
        /// Amount of the payment.
        /// </summary>
        /// <value>Amount of the payment.</value>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

        /// <summary>
        /// CVV number of the card.
        /// </summary>
        /// <value>CVV number of the card.</value>
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }

        /// <summary>
        /// Date of the payment.
        /// </summary>
        /// <value>Date of the payment.</value>
        [DataMember(Name="payment_date", EmitDefaultValue=false)]
        public string PaymentDate { get; set; }

        /// <summary>
        /// Schedule type of the payment.
        /// </summary>
        /// <value>Schedule type of the payment.</value>
        [DataMember(Name="payment_schedule_type", EmitDefaultValue=false)]
        public string PaymentScheduleType { get; set; }

        /// <summary>
        /// Date the payment was requested.
        /// </summary>
        /// <value>Date the payment was requested.</value>
        [DataMember(Name="payment_request_date", EmitDefaultValue=false)]
        public string PaymentRequestDate { get; set; }

        /// <summary>
        /// Reference of the payment in the caller's own records.
        /// </summary>
        /// <value>Reference of the payment in the caller's own records.</value>
        [DataMember(Name="payment_reference", EmitDefaultValue=false)]
        public string PaymentReference { get; set; }

        /// <summary>
        /// Date the payment is expected to settle.
        /// </summary>
        /// <value>Date the payment is expected to settle.</value>
        [DataMember(Name="expected_payment_settlement_date", EmitDefaultValue=false)]
        public string ExpectedPaymentSettlementDate { get; set; }

        /// <summary>
        /// Date the payment was entered.
        /// </summary>
        /// <value>Date the payment was entered.</value>
        [DataMember(Name="payment_entry_date", EmitDefaultValue=false)]
        public string PaymentEntryDate { get; set; }

        /// <summary>
        /// Date the payment was returned.
        /// </summary>
        /// <value>Date the payment was returned.</value>
        [DataMember(Name="payment_return_date", EmitDefaultValue=false)]
        public string PaymentReturnDate { get; set; }

        /// <summary>
        /// Return code of a returned payment.
        /// </summary>
        /// <value>Return code of a returned payment.</value>
        [DataMember(Name="return_code", EmitDefaultValue=false)]
        public string ReturnCode { get; set; }

        /// <summary>
        /// Email address that gets the payment notifications.
        /// </summary>
        /// <value>Email address that gets the payment notifications.</value>
        [DataMember(Name="payment_notification_email", EmitDefaultValue=false)]
        public string PaymentNotificationEmail { get; set; }

        /// <summary>
        /// Free-form notes on the payment.
        /// </summary>
        /// <value>Free-form notes on the payment.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Whether the payment is deleted.
        /// </summary>
        /// <value>Whether the payment is deleted.</value>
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
        /// Authorization of the payment.
        /// </summary>
        /// <value>Authorization of the payment.</value>
        [DataMember(Name="payment_authorization", EmitDefaultValue=false)]
        public PaymentAuthorizationResponse PaymentAuthorization { get; set; }

        /// <summary>
        /// Answer of the payment network.
        /// </summary>
        /// <value>Answer of the payment network.</value>
        [DataMember(Name="payment_network_response", EmitDefaultValue=false)]
        public PaymentNetworkInfo PaymentNetworkResponse { get; set; }

        /// <summary>
        /// Who created and last changed the payment, and when.
        /// </summary>
        /// <value>Who created and last changed the payment, and when.</value>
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
        /// Why the payment failed.
        /// </summary>
        /// <value>Why the payment failed.</value>
        [DataMember(Name="failure_reason", EmitDefaultValue=false)]
        public string FailureReason { get; set; }

        /// <summary>
        /// Why the payment was returned.
        /// </summary>
        /// <value>Why the payment was returned.</value>
        [DataMember(Name="return_reason", EmitDefaultValue=false)]
        public string ReturnReason { get; set; }

        /// <summary>
        /// Time of the last status change.
        /// </summary>
        /// <value>Time of the last status change.</value>
        [DataMember(Name="last_status_at", EmitDefaultValue=false)]
        public string LastStatusAt { get; set; }

        /// <summary>
        /// Date the funds reach the account.
        /// </summary>
        /// <value>Date the funds reach the account.</value>
        [DataMember(Name="effective_date", EmitDefaultValue=false)]
        public string EffectiveDate { get; set; }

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
        /// Report details of the payment.
        /// </summary>
        /// <value>Report details of the payment.</value>
        [DataMember(Name="report_details", EmitDefaultValue=false)]
        public ReportInfo ReportDetails { get; set; }

        /// <summary>
        /// Origin of the payment.
        /// </summary>
        /// <value>Origin of the payment.</value>
        [DataMember(Name="payment_origination", EmitDefaultValue=false)]
        public string PaymentOrigination { get; set; }

        /// <summary>
        /// How to send the notifications of the payment.
        /// </summary>
        /// <value>How to send the notifications of the payment.</value>
        [DataMember(Name="notification_details", EmitDefaultValue=false)]
        public NotificationInfo NotificationDetails { get; set; }

        /// <summary>
        /// Whether to prepare the payment without debiting the bank now.
        /// </summary>
        /// <value>Whether to prepare the payment without debiting the bank now.</value>
        [DataMember(Name="skip_bank_debit", EmitDefaultValue=false)]
        public string SkipBankDebit { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }

        /// <summary>
        /// Id of the payment that the call addresses.
        /// </summary>
        /// <value>Id of the payment that the call addresses.</value>
        [DataMember(Name="ID_PAYMENT", EmitDefaultValue=false)]
        public string ID_PAYMENT { get; set; }

        /// <summary>
        /// Id of the fee payment that the call addresses.
        /// </summary>
        /// <value>Id of the fee payment that the call addresses.</value>
        [DataMember(Name="ID_FEE", EmitDefaultValue=false)]
        public string ID_FEE { get; set; }
    }

}
