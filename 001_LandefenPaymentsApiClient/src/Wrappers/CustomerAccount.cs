/*
 * Represents a customer account as a data contract. Its fields carry holder, address, balance,
 * due-date, payoff and audit details under snake_case keys. Callers build an instance with the
 * constructor and chained With and For setters, each of which assigns fields and returns this, and
 * then call Get or Renew. Those two apply the invocation context through WithContext, pass the
 * object to a dedicated handler and return the handler's result. Any failure is turned into a
 * LandefenApiException. Amounts and dates stay strings, with no parsing or validation in this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class CustomerAccount : Base
    {
        [DataMember(Name = "account_holder_name")]
        public string AccountHolderName;

        [DataMember(Name = "nickname")]
        public string Nickname;

        [DataMember(Name = "address")]
        public Address Address;

        [DataMember(Name = "customer_account_reference")]
        public string CustomerAccountReference;

        [DataMember(Name = "account_number")]
        public string AccountNumber;

        /// <summary>
        /// Balances and the other money fields are plain strings. A value such as "12.50" is stored
        /// and serialized exactly as given, with no numeric check.
        /// </summary>
        [DataMember(Name = "current_balance")]
        public string CurrentBalance;

        [DataMember(Name = "current_statement_balance")]
        public string CurrentStatementBalance;

        [DataMember(Name = "minimum_payment_due")]
        public string MinimumPaymentDue;

        [DataMember(Name = "past_amount_due")]
        public string PastAmountDue;

        [DataMember(Name = "payment_due_date")]
        public string PaymentDueDate;

        [DataMember(Name = "statement_date")]
        public string StatementDate;

        [DataMember(Name = "payoff_amount")]
        public string PayoffAmount;

        [DataMember(Name = "payoff_expiry_date")]
        public string PayoffExpiryDate;

        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "status")]
        public string Status;

        /// <summary>
        /// WithCustomFields stores the caller's dictionary reference rather than a copy, so later
        /// changes to that dictionary show up here.
        /// </summary>
        [DataMember(Name = "custom_fields")]
        public Dictionary<string,string> CustomFields;

        [DataMember(Name = "comments")]
        public string Comments;

        [DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;
        /// <summary>
        /// ID_CUSTOMER_ACCOUNT and Id are separate serialized members. Only the constructor copies
        /// one into the other, so assigning either field later leaves the other unchanged.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER_ACCOUNT")]
        public string ID_CUSTOMER_ACCOUNT;
        [DataMember(Name = "ID_CUSTOMER")]
    	public string ID_CUSTOMER;
        /// <summary>
        /// Stores the optional account id in ID_CUSTOMER_ACCOUNT and mirrors it into Id. For
        /// example, new CustomerAccount("A-7") leaves both fields as "A-7", while the parameterless
        /// call leaves both null.
        /// </summary>
        public CustomerAccount(string iDCUSTOMERACCOUNT = null)
        {
            ID_CUSTOMER_ACCOUNT = iDCUSTOMERACCOUNT;
            this.Id = this.ID_CUSTOMER_ACCOUNT;
        }
        public string GetAccountHolderName()
        {
            return this.AccountHolderName;
        }
        public string GetNickname()
        {
            return this.Nickname;
        }
        public Address GetAddress()
        {
            return this.Address;
        }
        public string GetCustomerAccountReference()
        {
            return this.CustomerAccountReference;
        }
        public string GetAccountNumber()
        {
            return this.AccountNumber;
        }
        public string GetCurrentBalance()
        {
            return this.CurrentBalance;
        }
        public string GetCurrentStatementBalance()
        {
            return this.CurrentStatementBalance;
        }
        public string GetMinimumPaymentDue()
        {
            return this.MinimumPaymentDue;
        }
        public string GetPastAmountDue()
        {
            return this.PastAmountDue;
        }
        public string GetPaymentDueDate()
        {
            return this.PaymentDueDate;
        }
        public string GetStatementDate()
        {
            return this.StatementDate;
        }
        public string GetPayoffAmount()
        {
            return this.PayoffAmount;
        }
        public string GetPayoffExpiryDate()
        {
            return this.PayoffExpiryDate;
        }
        public string GetId()
        {
            return this.Id;
        }
        public string GetUrl()
        {
            return this.Url;
        }
        public string GetStatus()
        {
            return this.Status;
        }
        public Dictionary<string,string> GetCustomFields()
        {
            return this.CustomFields;
        }
        public string GetComments()
        {
            return this.Comments;
        }
        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }
        public string GetID_CUSTOMER_ACCOUNT()
        {
            return this.ID_CUSTOMER_ACCOUNT;
        }
        public string GetID_CUSTOMER()
        {
            return this.ID_CUSTOMER;
        }
        /// <summary>
        /// Forwards the client key to Base.ForClient and returns this typed as CustomerAccount, so
        /// a chain keeps access to the account setters.
        /// </summary>
        public CustomerAccount ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }
        /// <summary>
        /// Same pattern as ForClient: hands the channel to the Base method and returns this as
        /// CustomerAccount.
        /// </summary>
        public CustomerAccount VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }
        /// <summary>
        /// Sets seven descriptive fields in one call and leaves balances, payoff data, address,
        /// status and reference untouched. Each argument overwrites its field, even when it is
        /// null.
        /// </summary>
        public CustomerAccount WithDetails(string accountHolderName,string nickname,string accountNumber,string minimumPaymentDue,string pastAmountDue,string paymentDueDate,string statementDate)
        {
            this.AccountHolderName = accountHolderName;
            this.Nickname = nickname;
            this.AccountNumber = accountNumber;
            this.MinimumPaymentDue = minimumPaymentDue;
            this.PastAmountDue = pastAmountDue;
            this.PaymentDueDate = paymentDueDate;
            this.StatementDate = statementDate;
            return this;
        }
        public CustomerAccount WithPayoffDetails(string payoffAmount,string payoffExpiryDate)
        {
            this.PayoffAmount = payoffAmount;
            this.PayoffExpiryDate = payoffExpiryDate;
            return this;
        }
        /// <summary>
        /// Writes both balance strings together, so leaving one out means passing its current value
        /// or null.
        /// </summary>
        public CustomerAccount WithBalances(string currentBalance,string currentStatementBalance)
        {
            this.CurrentBalance = currentBalance;
            this.CurrentStatementBalance = currentStatementBalance;
            return this;
        }
        public CustomerAccount WithReference(string customerAccountReference)
        {
            this.CustomerAccountReference = customerAccountReference;
            return this;
        }
        public CustomerAccount WithStatus(string status)
        {
            this.Status = status;
            return this;
        }
        public CustomerAccount WithAddress(Address address)
        {
            this.Address = address;
            return this;
        }
        public CustomerAccount WithCustomFields(Dictionary<string,string> customFields)
        {
            this.CustomFields = customFields;
            return this;
        }
        public CustomerAccount WithMemo(string comments)
        {
            this.Comments = comments;
            return this;
        }
        /// <summary>
        /// Takes only the customer id string and stores it in ID_CUSTOMER. No Customer object is
        /// attached.
        /// </summary>
        public CustomerAccount ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }
        /// <summary>
        /// RetrievedBy and RenewedBy make the identical RequestedBy call with the same two
        /// arguments and differ only in name.
        /// </summary>
        public CustomerAccount RetrievedBy(string requestor,string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        public CustomerAccount RenewedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        /// <summary>
        /// Applies the invocation context first, so the object handed to GetCustomerAccountHandler
        /// already carries it. The method's return value is whatever the handler's Process call
        /// returns.
        /// </summary>
        public CustomerAccount Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                GetCustomerAccountHandler handler = new GetCustomerAccountHandler();
                return handler.Process(this);
            }
            catch (ApiException ex)
            {         
                // An ApiException is converted by ConstructFromHttpResponse. C# rejects a specific
                // catch placed after catch (Exception), so this clause has to stay above the
                // general one.
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (Exception ex)
            {
                // Any other exception from the try body, including one thrown by WithContext, is
                // wrapped in a LandefenApiException. The wrapper carries the original message, the
                // number 0 and the original exception as its inner exception.
                throw new LandefenApiException(ex.Message, 0, ex);
            }
        }
        /// <summary>
        /// Renew follows the same sequence as Get but uses RenewCustomerAccountHandler. The context
        /// is set first, then the handler runs, with the same exception translation.
        /// </summary>
        public CustomerAccount Renew(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                RenewCustomerAccountHandler handler = new RenewCustomerAccountHandler();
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
        /// Enumerates this single account.
        /// </summary>
        public new IEnumerator<CustomerAccount> GetEnumerator()
        {
            // Yields this account once, giving foreach a one-item sequence.
            yield return this;
        }
    }
}
