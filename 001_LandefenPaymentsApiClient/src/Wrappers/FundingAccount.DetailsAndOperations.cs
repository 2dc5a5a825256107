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
    // Represents the customer funding account resource
    //
    [DataContract()]
    public partial class FundingAccount : Base {
        #region Attributes

        // account holder name
        [DataMember(Name = "account_holder_name", IsRequired = false)]
        public string AccountHolderName;

        // account nickname
        [DataMember(Name = "nickname", IsRequired = false)]
        public string Nickname;

        // account holder address
        [DataMember(Name = "address", IsRequired = false)]
        public Address Address;

        // bank name
        [DataMember(Name = "issuer_name", IsRequired = false)]
        public string IssuerName;

        // currency code for the account such as USD or CAD
        [DataMember(Name = "currency_code3d", IsRequired = false)]
        public string CurrencyCode3d;

        // expiry date of the account
        [DataMember(Name = "expiry_date", IsRequired = false)]
        public string ExpiryDate;

        // owner type such as personal or corporate
        [DataMember(Name = "account_holder_type", IsRequired = false)]
        public string AccountHolderType;

        // list of custom fields supported by a customer enterprise
        [DataMember(Name = "custom_fields", IsRequired = false)]
        public Dictionary<string, string> CustomFields;

        // account sub types such as checking, debit, pre_paid or savings  
        [DataMember(Name = "account_subtype", IsRequired = false)]
        public string AccountSubtype;

        // indicates if the account is eligible for ACH
        [DataMember(Name = "ach_eligible_flag", IsRequired = false)]
        public string AchEligibleFlag;

        // indicates if the account is eligible for ATM
        [DataMember(Name = "atm_eligible_flag", IsRequired = false)]
        public string AtmEligibleFlag;

        // CVV number on the back of a card
        [DataMember(Name = "card_cvv_number", IsRequired = false)]
        public string CardCvvNumber;

        // account type such as card or bankAccount
        [DataMember(Name = "account_type", IsRequired = false)]
        public string AccountType;

        // funding account status
        [DataMember(Name = "status", IsRequired = false)]
        public string Status;

        // account identifier presented by a customer device
        [DataMember(Name = "device_manufacturer_id", IsRequired = false)]
        public string DeviceManufacturerId;

        // funding account display text
        [DataMember(Name = "display_text", IsRequired = false)]
        public string DisplayText;

        // customer specified note
        [DataMember(Name = "comments", IsRequired = false)]
        public string Comments;

        // indicates if the account is deleted
        [DataMember(Name = "deleted", IsRequired = false)]
        public string Deleted;

        // customer and transaction information associated with a resource
        [DataMember(Name = "audit_info", IsRequired = false)]
        public AuditInfo AuditInfo;

        // customer ID
        [DataMember(Name = "ID_CUSTOMER", IsRequired = false)]
        public string ID_CUSTOMER;

        // funding account ID
        [DataMember(Name = "ID_FUNDING_ACCOUNT", IsRequired = false)]
        public string ID_FUNDING_ACCOUNT;

        #endregion

        #region Constructors

        /// <summary>
        /// The optional ID fills both the path parameter ID_FUNDING_ACCOUNT and the body field Id;
        /// later changes to one do not update the other.
        /// </summary>
        public FundingAccount(string iDFUNDINGACCOUNT = null) {

            // Set path/rest parameters
            ID_FUNDING_ACCOUNT = iDFUNDINGACCOUNT;
            this.Id = ID_FUNDING_ACCOUNT;
                
        }

        #endregion

        #region Accessors

        // Returns account holder name
        public string GetAccountHolderName() {
            return this.AccountHolderName;
        }

        // Returns account nickname
        public string GetNickname() {
            return this.Nickname;
        }

        // Returns account holder address
        public Address GetAddress() {
            return this.Address;
        }

        // Returns funding account number
        public string GetAccountNumber() {
            return this.AccountNumber;
        }

        // Returns aba routing number
        public string GetAbaRoutingNumber() {
            return this.AbaRoutingNumber;
        }

        // Returns bank name
        public string GetIssuerName() {
            return this.IssuerName;
        }

        // Returns currency code for the account such as USD or CAD
        public string GetCurrencyCode3d() {
            return this.CurrencyCode3d;
        }

        // Returns expiry date of the account
        public string GetExpiryDate() {
            return this.ExpiryDate;
        }

        // Returns owner type such as personal or corporate
        public string GetAccountHolderType() {
            return this.AccountHolderType;
        }

        // Returns list of custom fields supported by a customer enterprise
        public Dictionary<string, string> GetCustomFields() {
            return this.CustomFields;
        }

        // Returns account sub types such as checking, debit, pre_paid or savings 
        public string GetAccountSubtype() {
            return this.AccountSubtype;
        }

        // Returns funding account ID
        public string GetId() {
            return this.Id;
        }

        // Returns funding account URL
        public string GetUrl() {
            return this.Url;
        }

        // Returns indicates if the account is eligible for ACH
        public string GetAchEligibleFlag() {
            return this.AchEligibleFlag;
        }

        // Returns indicates if the account is eligible for ATM
        public string GetAtmEligibleFlag() {
            return this.AtmEligibleFlag;
        }

        // Returns cVV number on the back of a card
        public string GetCardCvvNumber() {
            return this.CardCvvNumber;
        }

        // Returns account type such as card or bankAccount
        public string GetAccountType() {
            return this.AccountType;
        }

        // Returns funding account status
        public string GetStatus() {
            return this.Status;
        }

        // Returns account identifier presented by a customer device
        public string GetDeviceManufacturerId() {
            return this.DeviceManufacturerId;
        }

        // Returns funding account display text
        public string GetDisplayText() {
            return this.DisplayText;
        }

        // Returns customer specified note
        public string GetComments() {
            return this.Comments;
        }

        // Returns indicates if the account is deleted
        public string GetDeleted() {
            return this.Deleted;
        }

        // Returns customer and transaction information associated with a resource
        public AuditInfo GetAuditInfo() {
            return AuditInfo;
        }

        // Returns customer ID
        public string GetID_CUSTOMER() {
            return this.ID_CUSTOMER;
        }

        // Returns funding account ID
        public string GetID_FUNDING_ACCOUNT() {
            return this.ID_FUNDING_ACCOUNT;
        }

        // Sets client key
        public FundingAccount ForClient(string clientKey) {
            base.ForClient(clientKey);
            return this;
        }

        // Sets channel
        public FundingAccount VideChannel(string channel) {
            base.VideChannel(channel);
            return this;
        }
         
        // Sets account info details
        public FundingAccount WithDetails(string accountHolderName, string nickname, string accountNumber, 
                                        string accountSubtype, string abaRoutingNumber, string cardCvvNumber,
                                        string expiryDate, string accountHolderType) {

            AccountHolderName = accountHolderName;
            Nickname = nickname;
            AccountNumber = accountNumber;
            AccountSubtype = accountSubtype;

            AbaRoutingNumber = abaRoutingNumber;
            CardCvvNumber = cardCvvNumber;
            ExpiryDate = expiryDate;
            AccountHolderType = accountHolderType;

            return this;
        }

        // Sets account details recorded in the customer's system 
        public FundingAccount WithRecordedDetails(string accountNumber, string issuerName) {
            
            // Overwrites any AccountNumber set earlier by WithDetails.
            AccountNumber = accountNumber;
            IssuerName = issuerName;

            return this;
        }

        // Sets account status
        public FundingAccount WithStatus(string status) {
            Status = status;
            return this;
        }

        // Sets account address
        public FundingAccount WithAddress(Address address) {
            Address = address;
            return this;
        }

        // Sets a list of custom fields - name value pairs supported by a customer enterprise
        public FundingAccount WithCustomFields(Dictionary<string, string> customFields) {
            CustomFields = customFields;
            return this;
        }

        // Sets memo or comment for the funding account
        public FundingAccount WithMemo(string comments) {
            Comments = comments;
            return this;
        }

        // Sets customer ID
        public FundingAccount ForCustomer(string iDCUSTOMER) {
            // Unlike PaymentSetup.ForCustomer, this sets only the path parameter and builds no
            // nested customer.
            ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        // Sets account identifier presented by a customer device
        public FundingAccount WithDeviceManufacturerId(string deviceManufacturerId) {
            DeviceManufacturerId = deviceManufacturerId;
            return this;
        }

        // Sets account display text
        public FundingAccount WithDisplayText(string displayText) {
            DisplayText = displayText;
            return this;
        }

        // Sets who created this funding account
        public FundingAccount CreatedBy(string requestor, string requestorType) {
            // All the ...By setters record the requestor the same way; the verb only names the
            // call it is meant to precede.
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who deleted this funding account
        public FundingAccount DeletedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who retrieved this funding account
        public FundingAccount RetrievedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who replaced this funding account
        public FundingAccount ReplacedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        // Sets who updated this funding account
        public FundingAccount UpdatedBy(string requestor, string requestorType) {
            RequestedBy(requestor, requestorType);
            return this;
        }

        #endregion

        #region Api Request Methods

        //
        // Creates a new account in the Landefen system
        //
        public FundingAccount Create(
                    InvocationContext invocation_context,
                    string live_mode = null, 
                    string api_end_point = null
            ) {
            
            // Every API call applies the context first, then runs its handler, and surfaces all
            // failures as LandefenApiException.
            try {
       
                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new AddFundingAccountHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                // HTTP failures keep their response details; any other failure is wrapped with
                // status 0 and the original as inner exception.
                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Deletes a funding account
        //
        public FundingAccount Delete(
                    InvocationContext invocation_context,
                    string live_mode = null, 
                    string api_end_point = null
            ) {

            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new DeleteFundingAccountHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Gets a specific account detail
        //
        public FundingAccount Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null) {

            try {
      
                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new GetFundingAccountHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Replace an existing account in the Landefen system
        //
        public FundingAccount Replace(
                    InvocationContext invocation_context,
                    string live_mode = null,
                    string api_end_point = null
            ) {

            // Replace and Update use different handlers on the same object, so the fields set
            // beforehand are what each call sends.
            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new ReplaceFundingAccountHandler();
                return handler.Process(this);

            } catch (ApiException httpException) {

                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            
            } catch (Exception e) {

                throw (new LandefenApiException(e.Message, 0, e));
            }
        }

        //
        // Modifies an existing account in the Landefen system
        //
        public FundingAccount Update(
                    InvocationContext invocation_context,
                    string live_mode = null,
                    string api_end_point = null
            ) {

            try {

                WithContext(invocation_context, live_mode, api_end_point);

                var handler = new UpdateFundingAccountHandler();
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
        /// Yields this single object as a one-item sequence.
        /// </summary>
        public IEnumerator<FundingAccount> GetEnumerator() {

            yield return this;
        }

        #endregion
    }

}
