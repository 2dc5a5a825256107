using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A payment made outside the service and recorded in it, as the service answers with it.
    /// </summary>
    [DataContract]
    public class RecordedPaymentResponse
    {
        /// <summary>
        /// Id of the recorded payment.
        /// </summary>
        /// <value>Id of the recorded payment.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the recorded payment.
        /// </summary>
        /// <value>Permanent URI of the recorded payment.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Fee charged with the recorded payment.
        /// </summary>
        /// <value>Fee charged with the recorded payment.</value>
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public FeeInfo Fee { get; set; }

        /// <summary>
        /// Status of the recorded payment.
        /// </summary>
        /// <value>Status of the recorded payment.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Payment method.
        /// </summary>
        /// <value>Payment method.</value>
        [DataMember(Name="payment_method", EmitDefaultValue=false)]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Token of the payment.
        /// </summary>
        /// <value>Token of the payment.</value>
        [DataMember(Name="token", EmitDefaultValue=false)]
        public string Token { get; set; }

        /// <summary>
        /// Confirmation number of the recorded payment.
        /// </summary>
        /// <value>Confirmation number of the recorded payment.</value>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }

        /// <summary>
        /// Custom fields of the recorded payment, name to value.
        /// </summary>
        /// <value>Custom fields of the recorded payment, name to value.</value>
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
        /// Amount of the recorded payment.
        /// </summary>
        /// <value>Amount of the recorded payment.</value>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }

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
        /// Reference of the payment in the caller's own records.
        /// </summary>
        /// <value>Reference of the payment in the caller's own records.</value>
        [DataMember(Name="payment_reference", EmitDefaultValue=false)]
        public string PaymentReference { get; set; }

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
        /// Free-form notes on the recorded payment.
        /// </summary>
        /// <value>Free-form notes on the recorded payment.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Return code of a returned payment.
        /// </summary>
        /// <value>Return code of a returned payment.</value>
        [DataMember(Name="return_code", EmitDefaultValue=false)]
        public string ReturnCode { get; set; }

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
        /// Who created and last changed the recorded payment, and when.
        /// </summary>
        /// <value>Who created and last changed the recorded payment, and when.</value>
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditDetails AuditInfo { get; set; }

        /// <summary>
        /// Id of the payment that the call addresses.
        /// </summary>
        /// <value>Id of the payment that the call addresses.</value>
        [DataMember(Name="ID_PAYMENT", EmitDefaultValue=false)]
        public string ID_PAYMENT { get; set; }
    }

}
