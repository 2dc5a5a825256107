using System.Collections.Generic;
using System.Collections;
using Common.Logging;
using Landefen.PaymentsApi.Client.Client;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers {
    //
    // Represents the source of a payment
    //
    [DataContract()]
    public class SourcePayment {

        #region Attributes

        // source ID
        [DataMember(Name = "id", IsRequired = false)]
        public string Id;

        // source URL
        [DataMember(Name = "url", IsRequired = false)]
        public string Url;

        // payer 
        [DataMember(Name = "customer", IsRequired = false)]
        public Customer Customer;

        // account at the source
        [DataMember(Name = "customer_account", IsRequired = false)]
        public CustomerAccount CustomerAccount;

        // account to fund the payment
        [DataMember(Name = "funding_account", IsRequired = false)]
        public FundingAccount FundingAccount;

        #endregion

        #region Constructors

        /// <summary>
        /// Plain data holder; the nested customer and account objects stay null unless the response
        /// carries them.
        /// </summary>
        public SourcePayment() { }

        #endregion

        #region Accessors

        // Returns source ID
        public string GetId() {
            return this.Id;
        }

        // Returns source URL
        public string GetUrl() {
            return this.Url;
        }

        // Returns payer
        public Customer GetCustomer() {
            return Customer;
        }

        // Returns customer account at the source
        public CustomerAccount GetCustomerAccount() {
            return CustomerAccount;
        }

        // Returns funding account at the payment source
        public FundingAccount GetFundingAccount() {
            return FundingAccount;
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// Yields this source as a one-item sequence.
        /// </summary>
        public IEnumerator<SourcePayment> GetEnumerator() {

            yield return this;
        }

        #endregion
    }
}
