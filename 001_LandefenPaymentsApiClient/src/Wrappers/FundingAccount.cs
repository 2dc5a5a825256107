  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// A single funding account as returned by the service; its request methods are in
    /// FundingAccount.DetailsAndOperations.cs.
    /// </summary>
    public partial class FundingAccount : Base
    {
        /// <summary>
        /// Represents the funding account landefen id.
        /// </summary>
		[DataMember(Name = "id")]
        public String Id;

        /// <summary>
        /// Represents the customer landefen id.
        /// </summary>
		[DataMember(Name = "id_customer")]
        public String IdCustomer;

        /// <summary>
        /// Represents the customer account landefen id.
        /// </summary>
		[DataMember(Name = "id_customer_account")]
        public String IdCustomerAccount;

        /// <summary>
        /// Represents in-sever context aware permanent internal URL for the funding account resource.
        /// </summary>
		[DataMember(Name = "url")]
        public String Url;

        /// <summary>
        /// Represents the account name of funding account. For example; my checking account, my savings account.
        /// </summary>
		[DataMember(Name = "account_name")]
        public String AccountName;

        /// <summary>
        /// Required only when accounts[type] = tokenized_account
        /// </summary>
		[DataMember(Name = "account_number")]
        public String AccountNumber;

        /// <summary>
        /// Required only when accounts[type] = tokenized_account.
        /// </summary>
		[DataMember(Name = "aba_routing_number")]
        public String AbaRoutingNumber;

        /// <summary>
        /// Reason whenever the status is failure and system has detected something about the funding source.
        /// </summary>
		[DataMember(Name = "failure_reason")]
        public String FailureReason;

		[DataMember(Name = "verification_status")]
        public String VerificationStatus;

		/// <summary>
		/// Kept as a string, like the other flags here, so the value is sent and received exactly
		/// as the service formats it rather than parsed into a bool.
		/// </summary>
		[DataMember(Name = "skip_account_verification")]
        public String SkipAccountVerification;

        public String GetIdCustomer()
        {
            return this.IdCustomer;
        }

        public String GetIdCustomerAccount()
        {
            return this.IdCustomerAccount;
        }

        public String GetAccountName()
        {
            return this.AccountName;
        }

        public String GetFailureReason()
        {
            return this.FailureReason;
        }

        public String GetVerificationStatus()
        {
            return this.VerificationStatus;
        }

        public String GetSkipAccountVerification()
        {
            return this.SkipAccountVerification;
        }

    }
}
