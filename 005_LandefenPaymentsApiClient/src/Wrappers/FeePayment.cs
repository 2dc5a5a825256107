using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// FeePayment class
    /// </summary>
    [DataContract]
    public class FeePayment : Base
    {
        /// <summary>
        /// Id, Url, Status and the date fields are normally filled from API responses. The With...
        /// and From.../To... setters only cover the request-side fields.
        /// </summary>
        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "fee")]
        public Fee Fee;

        [DataMember(Name = "status")]
        public string Status;

        [DataMember(Name = "payment_method")]
        public string PaymentMethod;

        [DataMember(Name = "confirmation_number")]
        public string ConfirmationNumber;

        [DataMember(Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;

        /// <summary>
        /// The currency code and the amount are separate strings, so the amount carries no currency
        /// of its own.
        /// </summary>
        [DataMember(Name = "currency_code3d")]
        public string CurrencyCode3d;

        [DataMember(Name = "payment_amount_type")]
        public string PaymentAmountType;

        [DataMember(Name = "amount")]
        public string Amount;

        /// <summary>
        /// The card verification value is held as a plain string and serializes under its key like
        /// every other member.
        /// </summary>
        [DataMember(Name = "card_cvv_number")]
        public string CardCvvNumber;

        [DataMember(Name = "payment_date")]
        public string PaymentDate;

        [DataMember(Name = "payment_schedule_type")]
        public string PaymentScheduleType;

        [DataMember(Name = "payment_request_date")]
        public string PaymentRequestDate;

        [DataMember(Name = "payment_reference")]
        public string PaymentReference;

        [DataMember(Name = "expected_payment_settlement_date")]
        public string ExpectedPaymentSettlementDate;

        [DataMember(Name = "payment_entry_date")]
        public string PaymentEntryDate;

        [DataMember(Name = "payment_return_date")]
        public string PaymentReturnDate;

        [DataMember(Name = "return_code")]
        public string ReturnCode;

        [DataMember(Name = "payment_notification_email")]
        public string PaymentNotificationEmail;

        [DataMember(Name = "comments")]
        public string Comments;

        [DataMember(Name = "deleted")]
        public string Deleted;

        [DataMember(Name = "customer")]
        public Customer Customer;

        [DataMember(Name = "funding_account")]
        public FundingAccount FundingAccount;

        [DataMember(Name = "customer_account")]
        public CustomerAccount CustomerAccount;

        [DataMember(Name = "payment_authorization")]
        public PaymentAuthorization PaymentAuthorization;

        [DataMember(Name = "payment_network_response")]
        public PaymentNetworkResponse PaymentNetworkResponse;

        [DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;

        /// <summary>
        /// These upper-case keys are sent as written. The constructor and ForCustomer set them, and
        /// the names must match the API exactly.
        /// </summary>
        [DataMember(Name = "ID_FEE")]
        public string ID_FEE;

        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        /// <summary>
        /// Method GetId
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetId()
        {
            return Id;
        }

        /// <summary>
        /// Method GetUrl
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetUrl()
        {
            return Url;
        }

        /// <summary>
        /// Method GetFee
        /// </summary>
        /// <return type="Fee">FeePayment object> response from api.</return>
        public Fee GetFee()
        {
            return Fee;
        }

        /// <summary>
        /// Method GetStatus
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetStatus()
        {
            return Status;
        }

        /// <summary>
        /// Method GetPaymentMethod
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentMethod()
        {
            return PaymentMethod;
        }

        /// <summary>
        /// Method GetConfirmationNumber
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetConfirmationNumber()
        {
            return ConfirmationNumber;
        }

        /// <summary>
        /// Method GetCustomFields
        /// </summary>
        /// <return type="Dictionary<string, string>">FeePayment object> response from api.</return>
        public Dictionary<string, string> GetCustomFields()
        {
            return CustomFields;
        }

        /// <summary>
        /// Method GetCurrencyCode3d
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetCurrencyCode3d()
        {
            return CurrencyCode3d;
        }

        /// <summary>
        /// Method GetPaymentAmountType
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentAmountType()
        {
            return PaymentAmountType;
        }

        /// <summary>
        /// Method GetAmount
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetAmount()
        {
            return Amount;
        }

        /// <summary>
        /// Method GetCardCvvNumber
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetCardCvvNumber()
        {
            return CardCvvNumber;
        }

        /// <summary>
        /// Method GetPaymentDate
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentDate()
        {
            return PaymentDate;
        }

        /// <summary>
        /// Method GetPaymentScheduleType
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentScheduleType()
        {
            return PaymentScheduleType;
        }

        /// <summary>
        /// Method GetPaymentRequestDate
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentRequestDate()
        {
            return PaymentRequestDate;
        }

        /// <summary>
        /// Method GetPaymentReference
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentReference()
        {
            return PaymentReference;
        }

        /// <summary>
        /// Method GetExpectedPaymentSettlementDate
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetExpectedPaymentSettlementDate()
        {
            return ExpectedPaymentSettlementDate;
        }

        /// <summary>
        /// Method GetPaymentEntryDate
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentEntryDate()
        {
            return PaymentEntryDate;
        }

        /// <summary>
        /// Method GetPaymentReturnDate
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentReturnDate()
        {
            return PaymentReturnDate;
        }

        /// <summary>
        /// Method GetReturnCode
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetReturnCode()
        {
            return ReturnCode;
        }

        /// <summary>
        /// Method GetPaymentNotificationEmail
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetPaymentNotificationEmail()
        {
            return PaymentNotificationEmail;
        }

        /// <summary>
        /// Method GetComments
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetComments()
        {
            return Comments;
        }

        /// <summary>
        /// Method GetDeleted
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetDeleted()
        {
            return Deleted;
        }

        /// <summary>
        /// Method GetCustomer
        /// </summary>
        /// <return type="Customer">FeePayment object> response from api.</return>
        public Customer GetCustomer()
        {
            return Customer;
        }

        /// <summary>
        /// Method GetFundingAccount
        /// </summary>
        /// <return type="FundingAccount">FeePayment object> response from api.</return>
        public FundingAccount GetFundingAccount()
        {
            return FundingAccount;
        }

        /// <summary>
        /// Method GetCustomerAccount
        /// </summary>
        /// <return type="CustomerAccount">FeePayment object> response from api.</return>
        public CustomerAccount GetCustomerAccount()
        {
            return CustomerAccount;
        }

        /// <summary>
        /// Method GetPaymentAuthorization
        /// </summary>
        /// <return type="PaymentAuthorization">FeePayment object> response from api.</return>
        public PaymentAuthorization GetPaymentAuthorization()
        {
            return PaymentAuthorization;
        }

        /// <summary>
        /// Method GetPaymentNetworkResponse
        /// </summary>
        /// <return type="PaymentNetworkResponse">FeePayment object> response from api.</return>
        public PaymentNetworkResponse GetPaymentNetworkResponse()
        {
            return PaymentNetworkResponse;
        }

        /// <summary>
        /// Method GetAuditInfo
        /// </summary>
        /// <return type="AuditInfo">FeePayment object> response from api.</return>
        public AuditInfo GetAuditInfo()
        {
            return AuditInfo;
        }

        /// <summary>
        /// Method GetID_FEE
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetID_FEE()
        {
            return ID_FEE;
        }

        /// <summary>
        /// Method GetID_CUSTOMER
        /// </summary>
        /// <return type="string">FeePayment object> response from api.</return>
        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }

        /// <summary>
        /// Constructor FeePayment
        /// </summary>
        /// <param name="iDFEE">string</param>
        public FeePayment(string iDFEE = null)
        {
            // A payment built without a fee id has ID_FEE null; set it through this constructor,
            // since no chain method sets it.
            ID_FEE = iDFEE;
        }

        /// <summary>
        /// Method ForClient
        /// </summary>
        /// <param name="clientKey">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Method VideChannel
        /// </summary>
        /// <param name="channel">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Method WithDetails
        /// </summary>
        /// <param name="paymentAmountType">string</param>
        /// <param name="amount">string</param>
        /// <param name="paymentDate">string</param>
        /// <param name="paymentRequestDate">string</param>
        /// <param name="cardCvvNumber">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithDetails(string paymentAmountType, string amount, string paymentDate, string paymentRequestDate, string cardCvvNumber)
        {
            // All five values are assigned as given, nulls included, and none of them are checked
            // for format or for order between the dates.
            PaymentAmountType = paymentAmountType;
            Amount = amount;
            PaymentDate = paymentDate;
            PaymentRequestDate = paymentRequestDate;
            CardCvvNumber = cardCvvNumber;
            return this;
        }

        /// <summary>
        /// Method FromAccount
        /// </summary>
        /// <param name="fundingAccount">FundingAccount</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment FromAccount(FundingAccount fundingAccount)
        {
            // The reference is stored as passed, so later changes to the same FundingAccount
            // object show up in this payment.
            FundingAccount = fundingAccount;
            return this;
        }

        /// <summary>
        /// Method ToAccount
        /// </summary>
        /// <param name="customerAccount">CustomerAccount</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment ToAccount(CustomerAccount customerAccount)
        {
            CustomerAccount = customerAccount;
            return this;
        }

        /// <summary>
        /// Method WithReference
        /// </summary>
        /// <param name="paymentReference">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithReference(string paymentReference)
        {
            PaymentReference = paymentReference;
            return this;
        }

        /// <summary>
        /// Method WithStatus
        /// </summary>
        /// <param name="status">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithStatus(string status)
        {
            Status = status;
            return this;
        }

        /// <summary>
        /// Method WithCustomFields
        /// </summary>
        /// <param name="customFields">Dictionary<string, string></param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithCustomFields(Dictionary<string, string> customFields)
        {
            // The dictionary is kept by reference, not copied, so the caller's later edits change
            // what gets sent.
            CustomFields = customFields;
            return this;
        }

        /// <summary>
        /// Method WithMemo
        /// </summary>
        /// <param name="comments">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithMemo(string comments)
        {
            Comments = comments;
            return this;
        }

        /// <summary>
        /// Method WithFee
        /// </summary>
        /// <param name="fee">Fee</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment WithFee(Fee fee)
        {
            // Sets the nested Fee object. This is separate from ID_FEE, and neither one updates
            // the other.
            Fee = fee;
            return this;
        }

        /// <summary>
        /// Method ForCustomer
        /// </summary>
        /// <param name="iDCUSTOMER">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment ForCustomer(string iDCUSTOMER)
        {
            // Sets the upper-case customer id key; the nested Customer object stays as it was.
            ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        /// <summary>
        /// Method RetrievedBy
        /// </summary>
        /// <param name="requestor">string</param>
        /// <param name="requestorType">string</param>
        /// <return type="FeePayment">FeePayment object. </return>
        public FeePayment RetrievedBy(string requestor, string requestorType)
        {
            // Forwards to the base RequestedBy so retrieval chains read naturally and return
            // FeePayment.
            RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// Method Get
        /// </summary>
        /// <return type="FeePayment">FeePayment object returned from api.</return>
        /// <exception type="LandefenApiException">Raised if any error from the api.</exception>
        public FeePayment Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context has to be in place before the handler processes this object.
                WithContext(invocation_context, live_mode, api_end_point);
                RetrieveFeePaymentHandler requestHandler = new RetrieveFeePaymentHandler();
                // The returned object comes from the handler, so read the fetched values from it
                // rather than from this instance.
                return requestHandler.Process(this);
            }
            catch (Landefen.PaymentsApi.Client.Client.ApiException httpException)
            {
                // API errors keep their HTTP details. Anything else is wrapped with status 0, and
                // the cause is kept as the inner exception.
                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            }
            catch (System.Exception exception)
            {
                throw new LandefenApiException(exception.Message, 0, exception);
            }
        }

        public new IEnumerator<FeePayment> GetEnumerator() 
        {
            yield return this;
        }
    }
}
