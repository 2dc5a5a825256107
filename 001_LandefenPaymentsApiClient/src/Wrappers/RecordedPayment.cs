/*
 * Models one recorded payment: amount, method, dates, reference, token, fee, status data and the
 * customer, funding account and customer account involved, each under a snake_case key. A caller
 * fills it through chained setters that each return this, names the requestor with CreatedBy or
 * DeletedBy, and then calls Create or Delete. Both operations set the invocation context through
 * WithContext, hand the object to RecordPaymentHandler or DeleteRecordPaymentHandler, and return
 * that handler's RecordedPayment. An ApiException becomes a LandefenApiException through
 * ConstructFromHttpResponse, and any other exception is wrapped with its message.
 */
using System;
using Landefen.PaymentsApi.Client.Handlers;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class RecordedPayment : Base
    {
        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "fee")]
        public Fee Fee;

        /// <summary>
        /// Status, Url, ConfirmationNumber, CurrencyCode3d, the entry and return dates, ReturnCode
        /// and AuditInfo have getters but no fluent setter. They are filled only by direct field
        /// assignment or by a serializer.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status;

        [DataMember(Name = "payment_method")]
        public string PaymentMethod;

        [DataMember(Name = "token")]
        public string Token;

        [DataMember(Name = "confirmation_number")]
        public string ConfirmationNumber;

        /// <summary>
        /// WithCustomFields keeps the caller's dictionary reference, so later additions to that
        /// dictionary appear in this payment as well.
        /// </summary>
        [DataMember(Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;

        [DataMember(Name = "currency_code3d")]
        public string CurrencyCode3d;

        [DataMember(Name = "payment_amount_type")]
        public string PaymentAmountType;

        [DataMember(Name = "amount")]
        public string Amount;

        [DataMember(Name = "payment_date")]
        public string PaymentDate;

        [DataMember(Name = "payment_schedule_type")]
        public string PaymentScheduleType;

        [DataMember(Name = "payment_reference")]
        public string PaymentReference;

        [DataMember(Name = "payment_entry_date")]
        public string PaymentEntryDate;

        [DataMember(Name = "payment_return_date")]
        public string PaymentReturnDate;

        [DataMember(Name = "comments")]
        public string Comments;

        [DataMember(Name = "return_code")]
        public string ReturnCode;

        [DataMember(Name = "customer")]
        public Customer Customer;

        [DataMember(Name = "funding_account")]
        public FundingAccount FundingAccount;

        [DataMember(Name = "customer_account")]
        public CustomerAccount CustomerAccount;

        [DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;
        /// <summary>
        /// ID_PAYMENT is serialized separately from Id. The constructor is the only place that
        /// keeps the two equal.
        /// </summary>
        [DataMember(Name = "ID_PAYMENT")]
        public string ID_PAYMENT;
        /// <summary>
        /// Stores the optional payment id in ID_PAYMENT and copies it into Id. So new
        /// RecordedPayment("P-1") starts with both fields "P-1", and the parameterless form leaves
        /// both null. After construction the two fields change independently.
        /// </summary>
        public RecordedPayment(string iDPAYMENT = null)
        {
            ID_PAYMENT = iDPAYMENT;
            this.Id = this.ID_PAYMENT;
        }
        public string GetId()
        {
            return this.Id;
        }
        public string GetUrl()
        {
            return this.Url;
        }
        public Fee GetFee()
        {
            return this.Fee;
        }
        public string GetStatus()
        {
            return this.Status;
        }
        public string GetPaymentMethod()
        {
            return this.PaymentMethod;
        }
        public string GetToken()
        {
            return this.Token;
        }
        public string GetConfirmationNumber()
        {
            return this.ConfirmationNumber;
        }
        public Dictionary < string, string> GetCustomFields()
        {
            return this.CustomFields;
        }
        public string GetCurrencyCode3d()
        {
            return this.CurrencyCode3d;
        }
        public string GetPaymentAmountType()
        {
            return this.PaymentAmountType;
        }
        public string GetAmount()
        {
            return this.Amount;
        }
        public string GetPaymentDate()
        {
            return this.PaymentDate;
        }
        public string GetPaymentScheduleType()
        {
            return this.PaymentScheduleType;
        }
        public string GetPaymentReference()
        {
            return this.PaymentReference;
        }
        public string GetPaymentEntryDate()
        {
            return this.PaymentEntryDate;
        }
        public string GetPaymentReturnDate()
        {
            return this.PaymentReturnDate;
        }
        public string GetComments()
        {
            return this.Comments;
        }
        public string GetReturnCode()
        {
            return this.ReturnCode;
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
        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }
        public string GetID_PAYMENT()
        {
            return this.ID_PAYMENT;
        }
        /// <summary>
        /// Forwards the client key to Base.ForClient and returns this as RecordedPayment, so the
        /// chain keeps this class's setters.
        /// </summary>
        public RecordedPayment ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }
        public RecordedPayment VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }
        /// <summary>
        /// Sets amount type, amount, date and method together. Amount and date are stored as the
        /// strings given, such as "25.00", without parsing, and null arguments clear the fields.
        /// </summary>
        public RecordedPayment WithDetails(string paymentAmountType,string amount,string paymentDate,string paymentMethod)
        {
            this.PaymentAmountType = paymentAmountType;
            this.Amount = amount;
            this.PaymentDate = paymentDate;
            this.PaymentMethod = paymentMethod;
            return this;
        }
        public RecordedPayment FromAccount(FundingAccount fundingAccount)
        {
            this.FundingAccount = fundingAccount;
            return this;
        }
        public RecordedPayment WithToken(string token)
        {
            this.Token = token;
            return this;
        }
        /// <summary>
        /// Keeps the caller's CustomerAccount instance itself, so later edits to that account also
        /// show up in this payment.
        /// </summary>
        public RecordedPayment ToAccount(CustomerAccount customerAccount)
        {
            this.CustomerAccount = customerAccount;
            return this;
        }
        public RecordedPayment WithReference(string paymentReference)
        {
            this.PaymentReference = paymentReference;
            return this;
        }
        public RecordedPayment WithCustomFields(Dictionary<string, string> customFields)
        {
            this.CustomFields = customFields;
            return this;
        }
        public RecordedPayment WithMemo(string comments)
        {
            this.Comments = comments;
            return this;
        }
        /// <summary>
        /// The attached Fee is kept by reference. Fee's own constructor sets only its amount, so
        /// the other fee fields must be assigned on that object.
        /// </summary>
        public RecordedPayment WithFee(Fee fee)
        {
            this.Fee = fee;
            return this;
        }
        public RecordedPayment WithCustomer(Customer customer)
        {
            this.Customer = customer;
            return this;
        }
        /// <summary>
        /// DeletedBy and CreatedBy make the same RequestedBy call with the same arguments, so
        /// either name records the requestor for either operation.
        /// </summary>
        public RecordedPayment DeletedBy(string requestor,string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        public RecordedPayment CreatedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        /// <summary>
        /// Sets the context first, so DeleteRecordPaymentHandler receives an object that already
        /// carries it, then returns the handler's result. If WithContext throws, no handler is
        /// created and the catch clauses translate the error.
        /// </summary>
        public RecordedPayment Delete(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                DeleteRecordPaymentHandler handler = new DeleteRecordPaymentHandler();
                return handler.Process(this);
            }
            catch (ApiException ex)
            {
                // C# requires this specific clause to come before catch (Exception). The factory
                // builds the LandefenApiException from the ApiException.
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (Exception ex)
            {
                // An exception thrown inside the clause above never reaches this one. Only
                // failures from the try body are wrapped here, with their message, the number 0
                // and the original as the inner exception.
                throw new LandefenApiException(ex.Message, 0, ex);
            }
        }
        /// <summary>
        /// Create follows the same order as Delete but uses RecordPaymentHandler, with the same
        /// exception mapping.
        /// </summary>
        public RecordedPayment Create(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                RecordPaymentHandler handler = new RecordPaymentHandler();
                return handler.Process(this);
            }
            catch (ApiException ex)
            {
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (Exception ex)
            {
                throw new LandefenApiException(ex.Message, 0, ex);
            }
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<RecordedPayment> GetEnumerator()
        {
            // Yields this payment once, so it enumerates as a single item.
            yield return this;
        }
    }
}
