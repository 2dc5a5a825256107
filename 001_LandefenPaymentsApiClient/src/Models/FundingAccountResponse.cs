using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A funding account (bank account or card), as the service answers with it.
    /// </summary>
    [DataContract]
    public class FundingAccountResponse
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
        /// Address of the funding account.
        /// </summary>
        /// <value>Address of the funding account.</value>
        [DataMember(Name="address", EmitDefaultValue=false)]
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Account number.
        /// </summary>
        /// <value>Account number.</value>
        [DataMember(Name="account_number", EmitDefaultValue=false)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// ABA routing number of the bank account.
        /// </summary>
        /// <value>ABA routing number of the bank account.</value>
        [DataMember(Name="aba_routing_number", EmitDefaultValue=false)]
        public string AbaRoutingNumber { get; set; }

        /// <summary>
        /// Name of the issuer.
        /// </summary>
        /// <value>Name of the issuer.</value>
        [DataMember(Name="issuer_name", EmitDefaultValue=false)]
        public string IssuerName { get; set; }

        /// <summary>
        /// Three-letter currency code.
        /// </summary>
        /// <value>Three-letter currency code.</value>
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }

        /// <summary>
        /// Expiry date of the card.
        /// </summary>
        /// <value>Expiry date of the card.</value>
        [DataMember(Name="expiry_date", EmitDefaultValue=false)]
        public string ExpiryDate { get; set; }

        /// <summary>
        /// Type of the account holder.
        /// </summary>
        /// <value>Type of the account holder.</value>
        [DataMember(Name="account_holder_type", EmitDefaultValue=false)]
        public string AccountHolderType { get; set; }

        /// <summary>
        /// Custom fields of the funding account, name to value.
        /// </summary>
        /// <value>Custom fields of the funding account, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Subtype of the account.
        /// </summary>
        /// <value>Subtype of the account.</value>
        [DataMember(Name="account_subtype", EmitDefaultValue=false)]
        public string AccountSubtype { get; set; }

        /// <summary>
        /// Id of the funding account.
        /// </summary>
        /// <value>Id of the funding account.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the funding account.
        /// </summary>
        /// <value>Permanent URI of the funding account.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Whether the account can take ACH payments.
        /// </summary>
        /// <value>Whether the account can take ACH payments.</value>
        [DataMember(Name="ach_eligible_flag", EmitDefaultValue=false)]
        public string AchEligibleFlag { get; set; }

        /// <summary>
        /// Whether the account can be used at ATMs.
        /// </summary>
        /// <value>Whether the account can be used at ATMs.</value>
        [DataMember(Name="atm_eligible_flag", EmitDefaultValue=false)]
        public string AtmEligibleFlag { get; set; }

        /// <summary>
        /// CVV number of the card.
        /// </summary>
        /// <value>CVV number of the card.</value>
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }

        /// <summary>
        /// Type of the account.
        /// </summary>
        /// <value>Type of the account.</value>
        [DataMember(Name="account_type", EmitDefaultValue=false)]
        public string AccountType { get; set; }

        /// <summary>
        /// Status of the funding account.
        /// </summary>
        /// <value>Status of the funding account.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Id of the device manufacturer, for device wallets.
        /// </summary>
        /// <value>Id of the device manufacturer, for device wallets.</value>
        [DataMember(Name="device_manufacturer_id", EmitDefaultValue=false)]
        public string DeviceManufacturerId { get; set; }

        /// <summary>
        /// Text shown for the account.
        /// </summary>
        /// <value>Text shown for the account.</value>
        [DataMember(Name="display_text", EmitDefaultValue=false)]
        public string DisplayText { get; set; }

        /// <summary>
        /// Free-form notes on the funding account.
        /// </summary>
        /// <value>Free-form notes on the funding account.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Whether the funding account is deleted.
        /// </summary>
        /// <value>Whether the funding account is deleted.</value>
        [DataMember(Name="deleted", EmitDefaultValue=false)]
        public string Deleted { get; set; }

        /// <summary>
        /// Who created and last changed the funding account, and when.
        /// </summary>
        /// <value>Who created and last changed the funding account, and when.</value>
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
        /// Name of the account.
        /// </summary>
        /// <value>Name of the account.</value>
        [DataMember(Name="account_name", EmitDefaultValue=false)]
        public string AccountName { get; set; }

        /// <summary>
        /// Why the funding account failed.
        /// </summary>
        /// <value>Why the funding account failed.</value>
        [DataMember(Name="failure_reason", EmitDefaultValue=false)]
        public string FailureReason { get; set; }

        /// <summary>
        /// Verification status of the account.
        /// </summary>
        /// <value>Verification status of the account.</value>
        [DataMember(Name="verification_status", EmitDefaultValue=false)]
        public string VerificationStatus { get; set; }

        /// <summary>
        /// Whether to skip the verification of the account.
        /// </summary>
        /// <value>Whether to skip the verification of the account.</value>
        [DataMember(Name="skip_account_verification", EmitDefaultValue=false)]
        public string SkipAccountVerification { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }

        /// <summary>
        /// Id of the funding account that the call addresses.
        /// </summary>
        /// <value>Id of the funding account that the call addresses.</value>
        [DataMember(Name="ID_FUNDING_ACCOUNT", EmitDefaultValue=false)]
        public string ID_FUNDING_ACCOUNT { get; set; }
    }

}
