/*
 * Models one payment of a fee, with DataMember fields carrying the fee, amounts, dates, status,
 * parties, network response and audit details under snake_case keys. A caller names the fee
 * through the constructor and the customer through ForCustomer. It fills the request with
 * WithDetails, FromAccount, ToAccount, WithReference, WithStatus, WithCustomFields, WithMemo and
 * WithFee, sets context through ForClient, VideChannel or RetrievedBy, and calls Get. Get resolves
 * the endpoint and context in Base, hands the object to RetrieveFeePaymentHandler and returns that
 * handler's result. Every builder writes straight into a public field and returns this, so calls
 * chain in any order and the last write to a field wins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class FeePayment : Base
    {
        /// <summary>
        /// Id and ID_FEE are separate members: Id maps to the "id" key and ID_FEE to "ID_FEE", and
        /// the constructor fills only ID_FEE.
        /// </summary>
        [DataMember (Name = "id")]
        public string Id;
        [DataMember (Name = "url")]
        public string Url;
        [DataMember (Name = "fee")]
        public Fee Fee;
        [DataMember (Name = "status")]
        public string Status;
        [DataMember (Name = "payment_method")]
        public string PaymentMethod;
        [DataMember (Name = "confirmation_number")]
        public string ConfirmationNumber;
        /// <summary>
        /// The dictionary passed to WithCustomFields is stored as that same instance, so the
        /// caller's later edits show here.
        /// </summary>
        [DataMember (Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;
        [DataMember (Name = "currency_code3d")]
        public string CurrencyCode3d;
        [DataMember (Name = "payment_amount_type")]
        public string PaymentAmountType;
        /// <summary>
        /// Amount and all date fields are strings; this class does no parsing or format checks on
        /// them.
        /// </summary>
        [DataMember (Name = "amount")]
        public string Amount;
        [DataMember (Name = "card_cvv_number")]
        public string CardCvvNumber;
        [DataMember (Name = "payment_date")]
        public string PaymentDate;
        [DataMember (Name = "payment_schedule_type")]
        public string PaymentScheduleType;
        [DataMember (Name = "payment_request_date")]
        public string PaymentRequestDate;
        [DataMember (Name = "payment_reference")]
        public string PaymentReference;
        [DataMember (Name = "expected_payment_settlement_date")]
        public string ExpectedPaymentSettlementDate;
        [DataMember (Name = "payment_entry_date")]
        public string PaymentEntryDate;
        [DataMember (Name = "payment_return_date")]
        public string PaymentReturnDate;
        [DataMember (Name = "return_code")]
        public string ReturnCode;
        [DataMember (Name = "payment_notification_email")]
        public string PaymentNotificationEmail;
        [DataMember (Name = "comments")]
        public string Comments;
        [DataMember (Name = "deleted")]
        public string Deleted;
        /// <summary>
        /// Customer, FundingAccount, CustomerAccount and the other nested objects stay null until a
        /// builder sets them or deserialization fills them.
        /// </summary>
        [DataMember (Name = "customer")]
        public Customer Customer;
        [DataMember (Name = "funding_account")]
        public FundingAccount FundingAccount;
        [DataMember (Name = "customer_account")]
        public CustomerAccount CustomerAccount;
        [DataMember (Name = "payment_authorization")]
        public PaymentAuthorization PaymentAuthorization;
        [DataMember (Name = "payment_network_response")]
        public PaymentNetworkResponse PaymentNetworkResponse;
        [DataMember (Name = "audit_info")]
        public AuditInfo AuditInfo;
        [DataMember (Name = "ID_FEE")]
        public string ID_FEE;
        [DataMember (Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        /// <summary>
        /// iDFEE defaults to null; only ID_FEE is set here, and every other field starts at its
        /// default.
        /// </summary>
        public FeePayment(String iDFEE = null)
        {
            this.ID_FEE = iDFEE;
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

        public string GetConfirmationNumber()
        {
            return this.ConfirmationNumber;
        }

        public Dictionary<string, string> GetCustomFields()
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

        public string GetCardCvvNumber()
        {
            return this.CardCvvNumber;
        }

        public string GetPaymentDate()
        {
            return this.PaymentDate;
        }

        public string GetPaymentScheduleType()
        {
            return this.PaymentScheduleType;
        }

        public string GetPaymentRequestDate()
        {
            return this.PaymentRequestDate;
        }

        public string GetPaymentReference()
        {
            return this.PaymentReference;
        }

        public string GetExpectedPaymentSettlementDate()
        {
            return this.ExpectedPaymentSettlementDate;
        }

        public string GetPaymentEntryDate()
        {
            return this.PaymentEntryDate;
        }

        public string GetPaymentReturnDate()
        {
            return this.PaymentReturnDate;
        }

        public string GetReturnCode()
        {
            return this.ReturnCode;
        }

        public string GetPaymentNotificationEmail()
        {
            return this.PaymentNotificationEmail;
        }

        public string GetComments()
        {
            return this.Comments;
        }

        public string GetDeleted()
        {
            return this.Deleted;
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

        public PaymentAuthorization GetPaymentAuthorization()
        {
            return this.PaymentAuthorization;
        }

        public PaymentNetworkResponse GetPaymentNetworkResponse()
        {
            return this.PaymentNetworkResponse;
        }

        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }

        public string GetID_FEE()
        {
            return this.ID_FEE;
        }

        public string GetID_CUSTOMER()
        {
            return this.ID_CUSTOMER;
        }

        /// <summary>
        /// Public wrapper over the protected Base method so the chain returns FeePayment instead of
        /// Base; VideChannel and RetrievedBy follow the same pattern.
        /// </summary>
        public FeePayment ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public FeePayment VideChannel(String channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Overwrites all five fields, nulls included, so a later call replaces every value an
        /// earlier one set; for example, passing null for cardCvvNumber clears a value set before.
        /// </summary>
        public FeePayment WithDetails(
            String paymentAmountType,
            String amount,
            String paymentDate,
            String paymentRequestDate,
            String cardCvvNumber)
        {
            this.PaymentAmountType = paymentAmountType;
            this.Amount = amount;
            this.PaymentDate = paymentDate;
            this.PaymentRequestDate = paymentRequestDate;
            this.CardCvvNumber = cardCvvNumber;
            return this;
        }

        /// <summary>
        /// Stores the caller's FundingAccount instance itself, so that object is shared with the
        /// caller.
        /// </summary>
        public FeePayment FromAccount(
            FundingAccount fundingAccount)
        {
            this.FundingAccount = fundingAccount;
            return this;
        }

        /// <summary>
        /// Like FromAccount, this keeps the caller's CustomerAccount instance.
        /// </summary>
        public FeePayment ToAccount(
            CustomerAccount customerAccount)
        {
            this.CustomerAccount = customerAccount;
            return this;
        }

        public FeePayment WithReference(
            String paymentReference)
        {
            this.PaymentReference = paymentReference;
            return this;
        }

        /// <summary>
        /// Status is a free string, and no value is checked here.
        /// </summary>
        public FeePayment WithStatus(
            String status)
        {
            this.Status = status;
            return this;
        }

        public FeePayment WithCustomFields(
            Dictionary<string, string> customFields)
        {
            this.CustomFields = customFields;
            return this;
        }

        public FeePayment WithMemo(
            String comments)
        {
            this.Comments = comments;
            return this;
        }

        /// <summary>
        /// Sets the nested Fee object, which is distinct from ID_FEE; this class does not keep the
        /// two in step.
        /// </summary>
        public FeePayment WithFee(
            Fee fee)
        {
            this.Fee = fee;
            return this;
        }

        /// <summary>
        /// Sets only ID_CUSTOMER and leaves the Customer object field untouched.
        /// </summary>
        public FeePayment ForCustomer(
            String iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        /// <summary>
        /// Delegates to Base.RequestedBy, which creates the context if needed and sets the
        /// requestor and requestor type.
        /// </summary>
        public FeePayment RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// Fills in the endpoint and context, then passes this object to the handler, which returns
        /// the resulting instance. ApiException is turned into LandefenApiException through
        /// ConstructFromHttpResponse; any other failure, including an invalid live mode or a null
        /// context, is wrapped with status 0 and the original kept as the inner exception.
        /// </summary>
        public FeePayment Get(
             InvocationContext invocation_context,
             String live_mode = null,
             String api_end_point = null
           )
        {
            try {
                // Runs first, so a live mode other than "true" or "false" stops the call before
                // any handler is created.
                WithContext(invocation_context, live_mode, api_end_point);
                // A new handler is made for each call; Process receives this object with the
                // resolved endpoint and merged context.
                RetrieveFeePaymentHandler handler = new RetrieveFeePaymentHandler();
                return handler.Process(this);
            }
            catch (ApiException apiException)
            {
                // Also reached when live_mode is not exactly "true" or "false", because
                // SetAPIEndpoint throws ApiException with status 0.
                throw LandefenApiException.ConstructFromHttpResponse(apiException);
            }
            catch (Exception e)
            {
                throw new LandefenApiException(e.Message, 0, e);
            }
        }

        /// <summary>
        /// Yields this payment once, so foreach treats it as a one-item sequence.
        /// </summary>
        public IEnumerator<FeePayment> GetEnumerator()
        {
            yield return this;
        }
    }
}
