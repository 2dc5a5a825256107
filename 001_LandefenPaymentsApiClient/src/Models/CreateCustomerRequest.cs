using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a create-customer request: the customer, with its customer accounts as a plain list.
    /// </summary>
    [DataContract]
    public class CreateCustomerRequest
    {
        /// <summary>
        /// First name of the customer.
        /// </summary>
        /// <value>First name of the customer.</value>
        [DataMember(Name="first_name", EmitDefaultValue=false)]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the customer.
        /// </summary>
        /// <value>Last name of the customer.</value>
        [DataMember(Name="last_name", EmitDefaultValue=false)]
        public string LastName { get; set; }

        /// <summary>
        /// Middle name of the customer.
        /// </summary>
        /// <value>Middle name of the customer.</value>
        [DataMember(Name="middle_name", EmitDefaultValue=false)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Gender of the customer.
        /// </summary>
        /// <value>Gender of the customer.</value>
        [DataMember(Name="gender", EmitDefaultValue=false)]
        public string Gender { get; set; }

        /// <summary>
        /// Date of birth of the customer.
        /// </summary>
        /// <value>Date of birth of the customer.</value>
        [DataMember(Name="date_of_birth", EmitDefaultValue=false)]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Social security number of the customer.
        /// </summary>
        /// <value>Social security number of the customer.</value>
        [DataMember(Name="ssn", EmitDefaultValue=false)]
        public string Ssn { get; set; }

        /// <summary>
        /// Locale of the customer.
        /// </summary>
        /// <value>Locale of the customer.</value>
        [DataMember(Name="locale", EmitDefaultValue=false)]
        public string Locale { get; set; }

        /// <summary>
        /// Email address of the customer.
        /// </summary>
        /// <value>Email address of the customer.</value>
        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }

        /// <summary>
        /// Registered email address of the customer.
        /// </summary>
        /// <value>Registered email address of the customer.</value>
        [DataMember(Name="registered_email", EmitDefaultValue=false)]
        public string RegisteredEmail { get; set; }

        /// <summary>
        /// Home phone number of the customer.
        /// </summary>
        /// <value>Home phone number of the customer.</value>
        [DataMember(Name="home_phone", EmitDefaultValue=false)]
        public string HomePhone { get; set; }

        /// <summary>
        /// Work phone number of the customer.
        /// </summary>
        /// <value>Work phone number of the customer.</value>
        [DataMember(Name="work_phone", EmitDefaultValue=false)]
        public string WorkPhone { get; set; }

        /// <summary>
        /// Mobile phone number of the customer.
        /// </summary>
        /// <value>Mobile phone number of the customer.</value>
        [DataMember(Name="mobile_phone", EmitDefaultValue=false)]
        public string MobilePhone { get; set; }

        /// <summary>
        /// Address of the customer.
        /// </summary>
        /// <value>Address of the customer.</value>
        [DataMember(Name="address", EmitDefaultValue=false)]
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Custom fields of the customer, name to value.
        /// </summary>
        /// <value>Custom fields of the customer, name to value.</value>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }

        /// <summary>
        /// Reference of the customer in the caller's own records.
        /// </summary>
        /// <value>Reference of the customer in the caller's own records.</value>
        [DataMember(Name="customer_reference", EmitDefaultValue=false)]
        public string CustomerReference { get; set; }

        /// <summary>
        /// Id of the customer.
        /// </summary>
        /// <value>Id of the customer.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Status of the customer.
        /// </summary>
        /// <value>Status of the customer.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Permanent URI of the customer.
        /// </summary>
        /// <value>Permanent URI of the customer.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Free-form notes on the customer.
        /// </summary>
        /// <value>Free-form notes on the customer.</value>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }

        /// <summary>
        /// Customer accounts of the customer.
        /// </summary>
        /// <value>Customer accounts of the customer.</value>
        [DataMember(Name="customer_accounts", EmitDefaultValue=false)]
        public List<CustomerAccountResponse> CustomerAccounts { get; set; }

        /// <summary>
        /// Funding accounts of the customer.
        /// </summary>
        /// <value>Funding accounts of the customer.</value>
        [DataMember(Name="funding_accounts", EmitDefaultValue=false)]
        public FundingAccountsResponse FundingAccounts { get; set; }

        /// <summary>
        /// Payments of the customer.
        /// </summary>
        /// <value>Payments of the customer.</value>
        [DataMember(Name="payments", EmitDefaultValue=false)]
        public PaymentsResponse Payments { get; set; }

        /// <summary>
        /// Payment setups of the customer.
        /// </summary>
        /// <value>Payment setups of the customer.</value>
        [DataMember(Name="payment_setups", EmitDefaultValue=false)]
        public PaymentSetupsResponse PaymentSetups { get; set; }

        /// <summary>
        /// Who created and last changed the customer, and when.
        /// </summary>
        /// <value>Who created and last changed the customer, and when.</value>
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditDetails AuditInfo { get; set; }

        /// <summary>
        /// Id of the customer that the call addresses.
        /// </summary>
        /// <value>Id of the customer that the call addresses.</value>
        [DataMember(Name="ID_CUSTOMER", EmitDefaultValue=false)]
        public string ID_CUSTOMER { get; set; }
    }

}
