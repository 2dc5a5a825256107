using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A refund of a payment, as the service answers with it.
    /// </summary>
    [DataContract]
    public class RefundResponse
    {
        /// <summary>
        /// Reference of the refund in the caller's own records.
        /// </summary>
        /// <value>Reference of the refund in the caller's own records.</value>
        [DataMember(Name="refund_reference", EmitDefaultValue=false)]
        public string RefundReference { get; set; }

        /// <summary>
        /// Id of the refund.
        /// </summary>
        /// <value>Id of the refund.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the refund.
        /// </summary>
        /// <value>Permanent URI of the refund.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Type of the refund.
        /// </summary>
        /// <value>Type of the refund.</value>
        [DataMember(Name="refund_type", EmitDefaultValue=false)]
        public string RefundType { get; set; }

        /// <summary>
        /// Amount of the refund.
        /// </summary>
        /// <value>Amount of the refund.</value>
        [DataMember(Name="refund_amount", EmitDefaultValue=false)]
        public string RefundAmount { get; set; }

        /// <summary>
        /// Refund of the fee.
        /// </summary>
        /// <value>Refund of the fee.</value>
        [DataMember(Name="fee_refund", EmitDefaultValue=false)]
        public FeeRefundInfo FeeRefund { get; set; }

        /// <summary>
        /// Status of the refund.
        /// </summary>
        /// <value>Status of the refund.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Confirmation number of the refund.
        /// </summary>
        /// <value>Confirmation number of the refund.</value>
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }

        /// <summary>
        /// Date of the refund.
        /// </summary>
        /// <value>Date of the refund.</value>
        [DataMember(Name="refund_date", EmitDefaultValue=false)]
        public string RefundDate { get; set; }

        /// <summary>
        /// Date the refund was entered.
        /// </summary>
        /// <value>Date the refund was entered.</value>
        [DataMember(Name="refund_entry_date", EmitDefaultValue=false)]
        public string RefundEntryDate { get; set; }

        /// <summary>
        /// Date the refund is expected to settle.
        /// </summary>
        /// <value>Date the refund is expected to settle.</value>
        [DataMember(Name="expected_refund_settlement_date", EmitDefaultValue=false)]
        public string ExpectedRefundSettlementDate { get; set; }

        /// <summary>
        /// Custom fields of the refund, name to value.
        /// </summary>
        /// <value>Custom fields of the refund, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Free-form notes on the refund.
        /// </summary>
        /// <value>Free-form notes on the refund.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// The payment refunded.
        /// </summary>
        /// <value>The payment refunded.</value>
        [DataMember(Name="source_payment", EmitDefaultValue=false)]
        public SourcePaymentInfo SourcePayment { get; set; }

        /// <summary>
        /// Answer of the payment network.
        /// </summary>
        /// <value>Answer of the payment network.</value>
        [DataMember(Name="payment_network_response", EmitDefaultValue=false)]
        public PaymentNetworkInfo PaymentNetworkResponse { get; set; }

        /// <summary>
        /// Who created and last changed the refund, and when.
        /// </summary>
        /// <value>Who created and last changed the refund, and when.</value>
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditDetails AuditInfo { get; set; }

        /// <summary>
        /// Id of the payment that the call addresses.
        /// </summary>
        /// <value>Id of the payment that the call addresses.</value>
        [DataMember(Name="ID_PAYMENT", EmitDefaultValue=false)]
        public string ID_PAYMENT { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }

        /// <summary>
        /// Id of the refund that the call addresses.
        /// </summary>
        /// <value>Id of the refund that the call addresses.</value>
        [DataMember(Name="ID_REFUND", EmitDefaultValue=false)]
        public string ID_REFUND { get; set; }
    }

}
