using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A pay-by-text enrollment, as the service answers with it.
    /// </summary>
    [DataContract]
    public class PBTEnrollmentResponse
    {
        /// <summary>
        /// The contact.
        /// </summary>
        /// <value>The contact.</value>
        [DataMember(Name="contact", EmitDefaultValue=false)]
        public ContactInfo Contact { get; set; }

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
        /// Type of the payment amount.
        /// </summary>
        /// <value>Type of the payment amount.</value>
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }

        /// <summary>
        /// Days before the due date to pay.
        /// </summary>
        /// <value>Days before the due date to pay.</value>
        [DataMember(Name="days_before_due", EmitDefaultValue=false)]
        public string DaysBeforeDue { get; set; }

        /// <summary>
        /// Enrollment status.
        /// </summary>
        /// <value>Enrollment status.</value>
        [DataMember(Name="enrollment_status", EmitDefaultValue=false)]
        public string EnrollmentStatus { get; set; }
    }

}
