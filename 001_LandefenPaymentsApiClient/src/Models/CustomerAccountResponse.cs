using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A customer account, as the service answers with it.
    /// </summary>
    [DataContract]
    public class CustomerAccountResponse
    {
        /// <summary>
        /// Name of the account holder.
        /// </summary>
        /// <value>Name of the account holder.</value>
        [DataMember(Name="account_holder_name", EmitDefaultValue=false)]
        public string AccountHolderName { get; set; }

        /// <summary>
        /// Nickname of the account.
        /// </summary>
        /// <value>Nickname of the account.</value>
        [DataMember(Name="nickname", EmitDefaultValue=false)]
        public string Nickname { get; set; }

        /// <summary>
        /// Address of the customer account.
        /// </summary>
        /// <value>Address of the customer account.</value>
        [DataMember(Name="address", EmitDefaultValue=false)]
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Reference of the account in the caller's own records.
        /// </summary>
        /// <value>Reference of the account in the caller's own records.</value>
        [DataMember(Name="customer_account_reference", EmitDefaultValue=false)]
        public string CustomerAccountReference { get; set; }

        /// <summary>
        /// Account number.
        /// </summary>
        /// <value>Account number.</value>
        [DataMember(Name="account_number", EmitDefaultValue=false)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Current balance of the account.
        /// </summary>
        /// <value>Current balance of the account.</value>
        [DataMember(Name="current_balance", EmitDefaultValue=false)]
        public string CurrentBalance { get; set; }

        /// <summary>
        /// Balance on the current statement.
        /// </summary>
        /// <value>Balance on the current statement.</value>
        [DataMember(Name="current_statement_balance", EmitDefaultValue=false)]
        public string CurrentStatementBalance { get; set; }

        /// <summary>
        /// Minimum payment due.
        /// </summary>
        /// <value>Minimum payment due.</value>
        [DataMember(Name="minimum_payment_due", EmitDefaultValue=false)]
        public string MinimumPaymentDue { get; set; }

        /// <summary>
        /// Amount past due.
        /// </summary>
        /// <value>Amount past due.</value>
        [DataMember(Name="past_amount_due", EmitDefaultValue=false)]
        public string PastAmountDue { get; set; }

        /// <summary>
        /// Date the next payment is due.
        /// </summary>
        /// <value>Date the next payment is due.</value>
        [DataMember(Name="payment_due_date", EmitDefaultValue=false)]
        public string PaymentDueDate { get; set; }

        /// <summary>
        /// Date of the statement.
        /// </summary>
        /// <value>Date of the statement.</value>
        [DataMember(Name="statement_date", EmitDefaultValue=false)]
        public string StatementDate { get; set; }

        /// <summary>
        /// Amount that pays the account off.
        /// </summary>
        /// <value>Amount that pays the account off.</value>
        [DataMember(Name="payoff_amount", EmitDefaultValue=false)]
        public string PayoffAmount { get; set; }

        /// <summary>
        /// Date until which the payoff amount holds.
        /// </summary>
        /// <value>Date until which the payoff amount holds.</value>
        [DataMember(Name="payoff_expiry_date", EmitDefaultValue=false)]
        public string PayoffExpiryDate { get; set; }

        /// <summary>
        /// Id of the customer account.
        /// </summary>
        /// <value>Id of the customer account.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the customer account.
        /// </summary>
        /// <value>Permanent URI of the customer account.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Status of the customer account.
        /// </summary>
        /// <value>Status of the customer account.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Custom fields of the customer account, name to value.
        /// </summary>
        /// <value>Custom fields of the customer account, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Free-form notes on the customer account.
        /// </summary>
        /// <value>Free-form notes on the customer account.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Who created and last changed the customer account, and when.
        /// </summary>
        /// <value>Who created and last changed the customer account, and when.</value>
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditDetails AuditInfo { get; set; }

        /// <summary>
        /// Id of the customer account that the call addresses.
        /// </summary>
        /// <value>Id of the customer account that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER_ACCOUNT", EmitDefaultValue=false)]
        public string ID_CUSTOMER_ACCOUNT { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }
    }

}
