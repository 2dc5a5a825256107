/*
 * Groups the parties of a PBT enrollment (a contact, customer, funding account and customer
 * account) with the payment amount type, days before due and enrollment status. Callers chain the
 * With, For, From and To setters, each of which stores its argument and returns this. They then
 * name the requestor with PerformedBy and call Manage. Manage applies the invocation context,
 * passes the whole object to ManagePBTEnrollmentHandler and returns the handler's result. Failures
 * are mapped to LandefenApiException the same way as in CustomerAccount and RecordedPayment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class PBT : Base
    {
        [DataMember(Name = "contact")]
        public Contact Contact;

        [DataMember(Name = "customer")]
        public Customer Customer;

        [DataMember(Name = "funding_account")]
        public FundingAccount FundingAccount;

        [DataMember(Name = "customer_account")]
        public CustomerAccount CustomerAccount;

        [DataMember(Name = "payment_amount_type")]
        public string PaymentAmountType;

        /// <summary>
        /// DaysBeforeDue is a string, so a value such as "3" passes through without any range or
        /// number check.
        /// </summary>
        [DataMember(Name = "days_before_due")]
        public string DaysBeforeDue;

        [DataMember(Name = "enrollment_status")]
        public string EnrollmentStatus;
        public PBT()
        {
        }
        public Contact GetContact()
        {
            return this.Contact;
        }

        public Customer GetCustomer()
        {
            return this.Customer;
        }

        public FundingAccount GetFundingAccount()
        {
            return this.FundingAccount;
        }

        public CustomerAccount GetCustomerAccount()
        {
            return this.CustomerAccount;
        }

        public string GetPaymentAmountType()
        {
            return this.PaymentAmountType;
        }

        public string GetDaysBeforeDue()
        {
            return this.DaysBeforeDue;
        }

        public string GetEnrollmentStatus()
        {
            return this.EnrollmentStatus;
        }
        /// <summary>
        /// Forwards the client key to Base.ForClient and returns this as PBT, so the chain keeps
        /// the enrollment setters.
        /// </summary>
        public PBT ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }
        /// <summary>
        /// Hands the channel to the Base method and returns this as PBT.
        /// </summary>
        public PBT VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }
        /// <summary>
        /// The Contact is stored by reference, not copied, so editing that Contact after attaching
        /// it also changes what this PBT holds.
        /// </summary>
        public PBT WithContact(Contact contact)
        {
            this.Contact = contact;
            return this;
        }
        public PBT ForCustomer(Customer customer)
        {
            this.Customer = customer;
            return this;
        }
        public PBT FromAccount(FundingAccount fundingAccount)
        {
            this.FundingAccount = fundingAccount;
            return this;
        }
        /// <summary>
        /// The same applies to the CustomerAccount: this PBT keeps the caller's instance itself.
        /// </summary>
        public PBT ToAccount(CustomerAccount customerAccount)
        {
            this.CustomerAccount = customerAccount;
            return this;
        }
        public PBT WithPaymentAmountType(string paymentAmountType)
        {
            this.PaymentAmountType = paymentAmountType;
            return this;
        }
        public PBT WithDaysBeforeDue(string daysBeforeDue)
        {
            this.DaysBeforeDue = daysBeforeDue;
            return this;
        }
        public PBT WithEnrollmentStatus(string enrollmentStatus)
        {
            this.EnrollmentStatus = enrollmentStatus;
            return this;
        }
        /// <summary>
        /// PerformedBy is this class's only requestor setter and simply forwards both arguments to
        /// RequestedBy.
        /// </summary>
        public PBT PerformedBy(string requestor,string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        /// <summary>
        /// The context must be applied before the handler is created and given this object. An
        /// exception from WithContext skips the handler and goes straight to the catch clauses.
        /// </summary>
        public PBT Manage(InvocationContext invocation_context , string live_mode = null , string  api_end_point = null )
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                ManagePBTEnrollmentHandler handler = new ManagePBTEnrollmentHandler();
                return handler.Process(this);
            }
            catch (ApiException ex)
            {
                // An ApiException becomes a LandefenApiException through the response-based
                // factory. This clause must precede the general catch.
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped with their message, the number 0 and the original
                // as the inner exception.
                throw new LandefenApiException(ex.Message, 0, ex);
            }
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<PBT> GetEnumerator()
        {
            // Yields this enrollment once.
            yield return this;
        }
    }
}
