using Common.Logging;
using Newtonsoft.Json.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers {


    //
    // Represents Payment Setup resource
    //
    [DataContract()]
    public partial class PaymentSetup : Base {
        #region Attributes

        // setup fee
        [DataMember(Name = "fee", IsRequired = false)]
        public Fee Fee;

        // payment method such as ach or ccard
        [DataMember(Name = "payment_method", IsRequired = false)]
        public string PaymentMethod;

        // type of payment schedule supported such as recurring or non_recurring
        [DataMember(Name = "payment_setup_schedule_type", IsRequired = false)]
        public string PaymentSetupScheduleType;

        // currency code for the payment amount such as USD or CAD
        [DataMember(Name = "currency_code3d", IsRequired = false)]
        public string CurrencyCode3d;

        // payment amount
        [DataMember(Name = "amount", IsRequired = false)]
        public string Amount;

        // three digit CVV number on the back of a card
        [DataMember(Name = "card_cvv_number", IsRequired = false)]
        public string CardCvvNumber;

        // next payment date if the payment setup type is recurring
        [DataMember(Name = "next_payment_date", IsRequired = false)]
        public string NextPaymentDate;

        // setup reference number
        [DataMember(Name = "payment_setup_reference", IsRequired = false)]
        public string PaymentSetupReference;

        // time and schedule parameters for a recurring payment
        [DataMember(Name = "payment_schedule", IsRequired = false)]
        public PaymentSchedule PaymentSchedule;

        // setup entry date
        [DataMember(Name = "payment_setup_entry_date", IsRequired = false)]
        public string PaymentSetupEntryDate;

        // indicates if the setup is deleted
        [DataMember(Name = "deleted", IsRequired = false)]
        public string Deleted;

        // customer who is setting up the payment
        [DataMember(Name = "customer", IsRequired = false)]
        public Customer Customer;

        // funding account from which the money is to be debited
        [DataMember(Name = "funding_account", IsRequired = false)]
        public FundingAccount FundingAccount;

        // a customer account at the payee enterprise to which the money is to be credited and the payment belongs
        [DataMember(Name = "customer_account", IsRequired = false)]
        public CustomerAccount CustomerAccount;

        // information returned by the payment network to indicate the payment status
        [DataMember(Name = "payment_network_response", IsRequired = false)]
        public PaymentNetworkResponse PaymentNetworkResponse;

        // customer and transaction information associated with a resource
        [DataMember(Name = "audit_info", IsRequired = false)]
        public AuditInfo AuditInfo;

        // customer ID
        [DataMember(Name = "ID_CUSTOMER", IsRequired = false)]
        public string ID_CUSTOMER;

        // setup ID
        [DataMember(Name = "ID_PAYMENT_SETUP", IsRequired = false)]
        public string ID_PAYMENT_SETUP;

        #endregion

        #region Constructors

        /// <summary>
        /// The optional ID fills both the path parameter ID_PAYMENT_SETUP and the body field Id, so
        /// a setup built with an ID can be fetched, updated or deleted without further setup; both
        /// stay null when no ID is given.
        /// </summary>
        public PaymentSetup(string iDPAYMENTSETUP = null) {

            // Set path/rest parameters
            ID_PAYMENT_SETUP = iDPAYMENTSETUP;
            // Id is copied from ID_PAYMENT_SETUP here only; setting one of them later does not
            // change the other.
            this.Id = ID_PAYMENT_SETUP;
        }

        #endregion

        #region Accessors

        // Returns setup ID
        public string GetId() {
            return this.Id;
        }

        // Returns setup URL
        public string GetUrl() {
            return this.Url;
        }

        // Returns setup fee
        public Fee GetFee() {
            return Fee;
        }

        // Returns setup status such as awaiting_processing, created, scheduled, in_process, completed, stopped, missed, failed, processed_inactive_account or deleted
        public string GetStatus() {
            return this.Status;
        }

        // Returns payment method such as ach or ccard
        public string GetPaymentMethod() {
            return this.PaymentMethod;
        }

        // Returns type of payment schedule supported such as recurring or non_recurring
        public string GetPaymentSetupScheduleType() {
            return this.PaymentSetupScheduleType;
        }

        // Returns setup confirmation number
        public string GetConfirmationNumber() {
            return this.ConfirmationNumber;
        }

        // Returns list of custom fields supported by a customer enterprise
        public Dictionary<string, string> GetCustomFields() {
            return this.CustomFields;
        }

        // Returns currency code for the payment amount such as USD or CAD
        public string GetCurrencyCode3d() {
            return this.CurrencyCode3d;
        }

        // Returns payment amount
        public string GetAmount() {
            return this.Amount;
        }

        // Returns three digit CVV number on the back of a card
        public string GetCardCvvNumber() {
            return this.CardCvvNumber;
        }

        // Returns next payment date if the payment setup type is recurring
        public string GetNextPaymentDate() {
            return this.NextPaymentDate;
        }

        // Returns setup reference number
        public string GetPaymentSetupReference() {
            return this.PaymentSetupReference;
        }

        // Returns time and schedule parameters for a recurring payment
        public PaymentSchedule GetPaymentSchedule() {
            return this.PaymentSchedule;
        }

        // Returns setup entry date
        public string GetPaymentSetupEntryDate() {
            return this.PaymentSetupEntryDate;
        }

        // Returns customer specified note
        public string GetComments() {
            return this.Comments;
        }

        // Returns indicates if the setup is deleted
        public string GetDeleted() {
            return this.Deleted;
        }

        // Returns customer who is setting up the payment
        public Customer GetCustomer() {
            return Customer;
        }

        // Returns funding account from which the money is to be debited
        public FundingAccount GetFundingAccount() {
            return FundingAccount;
        }

        // Returns a customer account at the payee enterprise to which the money is to be credited and the payment belongs
        public CustomerAccount GetCustomerAccount() {
            return CustomerAccount;
        }

        // Returns information returned by the payment network to indicate the payment status
        public PaymentNetworkResponse GetPaymentNetworkResponse() {
            return PaymentNetworkResponse;
        }

        // Returns customer and transaction information associated with a resource
        public AuditInfo GetAuditInfo() {
            return AuditInfo;
        }

        // Returns customer ID
        public string GetID_CUSTOMER() {
            return this.ID_CUSTOMER;
        }

        // Returns setup ID
        public string GetID_PAYMENT_SETUP() {
            return this.ID_PAYMENT_SETUP;
        }

        // Sets client key
        public PaymentSetup ForClient(string clientKey) {
            base.ForClient(clientKey);
            return this;
        }

        // Sets channel
        public PaymentSetup VideChannel(string channel) {
            base.VideChannel(channel);
            return this;
        }
         
        // Sets payment setup details
        public PaymentSetup WithDetails(string amount, string cardCvvNumber, string paymentSetupScheduleType) {

            Amount = amount;
            CardCvvNumber = cardCvvNumber;

            PaymentSetupScheduleType = paymentSetupScheduleType;

            return this;
        }

        // Sets funding account
        public PaymentSetup FromAccount(FundingAccount fundingAccount) {
            FundingAccount = fundingAccount;
            return this;
        }

        // Sets customer account
        public PaymentSetup ToAccount(CustomerAccount customerAccount) {
            CustomerAccount = customerAccount;
            return this;
        }

        // Sets payment setup reference
        public PaymentSetup WithReference(string paymentSetupReference) {
            PaymentSetupReference = paymentSetupReference;
            return this;
        }

        // Sets payment schedule information
        public PaymentSetup WithPaymentSchedule(PaymentSchedule paymentSchedule) {
            PaymentSchedule = paymentSchedule;
            return this;
        }

        // Sets payment setup status
        public PaymentSetup WithStatus(string status) {
            Status = status;
            return this;
        }

        // Sets a list of custom fields
        public PaymentSetup WithCustomFields(Dictionary<string, string> customFields) {
            CustomFields = customFields;
            return this;
        }

        // Sets memo or comment for the payment
        public PaymentSetup WithMemo(string comments) {
            Comments = comments;
            return this;
        }

        // Sets payment setup fee
        public PaymentSetup WithFee(Fee fee) {
            Fee = fee;
            return this;
        }

        // Sets customer ID
        public PaymentSetup ForCustomer(string iDCUSTOMER) {

            // The ID is kept both as the path parameter ID_CUSTOMER and inside the nested
            // Customer, so the request path and the body name the same customer.
            ID_CUSTOMER = iDCUSTOMER;

            var jsonObject = new JObject();
            string json = null;
            // A new Configuration is built on each call only to reach its ApiClient serializer, so
            // the round trip uses the same JSON rules as requests.
            var configuration = new Configuration();

            // An existing Customer is serialized so its other fields survive; only its Id is
            // swapped for the new customer ID.
            if (Customer != null) {

                json = configuration.ApiClient.Serialize(Customer);
                jsonObject = JObject.Parse(json);
                // Property("id") must exist in the serialized customer, or Remove is called on
                // null and throws; the old Id is removed first because JObject.Add throws on a
                // duplicate name.
                jsonObject.Property("id").Remove();
                jsonObject.Add("Id", ID_CUSTOMER);

            } else {

                // With no Customer yet, a customer holding only the Id is built from an object
                // with that single property.
                jsonObject.Add("Id", ID_CUSTOMER);
            }

            // The JObject is turned back into a Customer through the serializer instead of
            // assigning the field, so any later change to the Customer shape is handled by the
            // same mapping.
            json = configuration.ApiClient.Serialize(jsonObject);
            this.Customer = (Customer)configuration.ApiClient.DeserializeString(json, typeof(Customer));

            return this;
        }

        // Sets who created this payment setup
        public PaymentSetup CreatedBy(string requestor, string requestorType) {
            // CreatedBy, DeletedBy, RetrievedBy and UpdatedBy all record the requestor the same
            // way; the verb only names the call it is meant to precede.
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who deleted this payment setup
        public PaymentSetup DeletedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who retrieved this payment setup
        public PaymentSetup RetrievedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who updated this payment setup
        public PaymentSetup UpdatedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        #endregion


        #region Api Request Methods

        //
        // Creates a new payment setup in the Landefen system
        //
        public PaymentSetup Create(
            InvocationContext invocation_context,
            string live_mode = null, 
            string api_end_point = null
            ) {

            // All API methods share one pattern: context first, then the handler, with every
            // failure surfaced as LandefenApiException.
            try {

                // The context must be applied before the handler runs, since the handler reads
                // this object as the request.
                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new CreateRecurringPaymentSetupHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                // HTTP failures keep their response details; everything else is wrapped with
                // status 0 and the original exception as inner.
                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                // Status 0 marks a failure that produced no HTTP response.
                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Deletes a payment setup
        //
        public PaymentSetup Delete(
            InvocationContext invocation_context,
            string live_mode = null, 
            string api_end_point = null
            ) {

            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new DeletePaymentSetupHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Gets a specific payment setup detail
        //
        public PaymentSetup Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null) {

            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new GetPaymentSetupHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Modifies an existing payment setup in the Landefen system
        //
        public PaymentSetup Update(
                    InvocationContext invocation_context,
                    string live_mode = null,
                    string api_end_point = null
            ) {

            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new UpdatePaymentSetupHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// Yields this single object so a response can be used where a sequence is expected.
        /// </summary>
        public IEnumerator<PaymentSetup> GetEnumerator() {

            yield return this;
        }

        #endregion
    }


    //
    // Represent the response received from the payment network upon processing a payment
    //
    [DataContract()]
    public class PaymentNetworkResponse {

        #region Attributes

        // payment authorization code
        [DataMember(Name = "payment_auth_code", IsRequired = false)]
        public string PaymentAuthCode;

        // payment response code
        [DataMember(Name = "payment_response_code", IsRequired = false)]
        public string PaymentResponseCode;

        // payment response message
        [DataMember(Name = "payment_response_msg", IsRequired = false)]
        public string PaymentResponseMsg;


        #endregion

        #region Accessors

        // Returns payment authorization code
        public string GetPaymentAuthCode() {
            return this.PaymentAuthCode;
        }

        // Returns payment response code
        public string GetPaymentResponseCode() {
            return this.PaymentResponseCode;
        }

        // Returns payment response message
        public string GetPaymentResponseMsg() {
            return this.PaymentResponseMsg;
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// Yields this single response as a one-item sequence.
        /// </summary>
        public IEnumerator<PaymentNetworkResponse> GetEnumerator() {

            yield return this;
        }

        #endregion
    }

}
