using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// FeeCalculator class
    /// </summary>
    [DataContract]
    public class FeeCalculator : Base
    {
        /// <summary>
        /// The first three members come back from the API after Calculate. The rest are inputs set
        /// through EvaluateOn and WithCustomerDetails.
        /// </summary>
        [DataMember(Name = "fee_type")]
        public string FeeType;

        [DataMember(Name = "fee_amount")]
        public string FeeAmount;

        /// <summary>
        /// Holds the fee structure the calculation used. It is null until a response fills it.
        /// </summary>
        [DataMember(Name = "fee_config")]
        public FeeConfig FeeConfig;

        [DataMember(Name = "amount")]
        public string amount;

        [DataMember(Name = "payment_schedule_type")]
        public string paymentScheduleType;

        [DataMember(Name = "id_customer")]
        public string idCustomer;

        [DataMember(Name = "address_state")]
        public string addressState;

        /// <summary>
        /// No setter in this class assigns the country, so it is only set directly or by
        /// deserialization.
        /// </summary>
        [DataMember(Name = "address_country")]
        public string addressCountry;

        [DataMember(Name = "id_funding_account")]
        public string idFundingAccount;

        [DataMember(Name = "account_number")]
        public string accountNumber;

        [DataMember(Name = "aba_routing_number")]
        public string abaRoutingNumber;

        [DataMember(Name = "account_type")]
        public string accountType;

        [DataMember(Name = "account_subtype")]
        public string accountSubtype;

        /// <summary>
        /// Method GetFeeType
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetFeeType()
        {
            return FeeType;
        }

        /// <summary>
        /// Method GetFeeAmount
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetFeeAmount()
        {
            return FeeAmount;
        }

        /// <summary>
        /// Method GetFeeConfig
        /// </summary>
        /// <return type="FeeConfig">FeeCalculator object> response from api.</return>
        public FeeConfig GetFeeConfig()
        {
            return FeeConfig;
        }

        /// <summary>
        /// Method GetAmount
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAmount()
        {
            return amount;
        }

        /// <summary>
        /// Method GetPaymentScheduleType
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetPaymentScheduleType()
        {
            return paymentScheduleType;
        }

        /// <summary>
        /// Method GetIdCustomer
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetIdCustomer()
        {
            return idCustomer;
        }

        /// <summary>
        /// Method GetAddressState
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAddressState()
        {
            return addressState;
        }

        /// <summary>
        /// Method GetAddressCountry
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAddressCountry()
        {
            return addressCountry;
        }

        /// <summary>
        /// Method GetIdFundingAccount
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetIdFundingAccount()
        {
            return idFundingAccount;
        }

        /// <summary>
        /// Method GetAccountNumber
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAccountNumber()
        {
            return accountNumber;
        }

        /// <summary>
        /// Method GetAbaRoutingNumber
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAbaRoutingNumber()
        {
            return abaRoutingNumber;
        }

        /// <summary>
        /// Method GetAccountType
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAccountType()
        {
            return accountType;
        }

        /// <summary>
        /// Method GetAccountSubtype
        /// </summary>
        /// <return type="string">FeeCalculator object> response from api.</return>
        public string GetAccountSubtype()
        {
            return accountSubtype;
        }

        /// <summary>
        /// Method EvaluateOn
        /// </summary>
        /// <param name="amount">string</param>
        /// <param name="paymentScheduleType">string</param>
        /// <param name="idFundingAccount">string</param>
        /// <param name="accountType">string</param>
        /// <param name="accountSubtype">string</param>
        /// <param name="abaRoutingNumber">string</param>
        /// <param name="accountNumber">string</param>
        /// <return type="FeeCalculator">FeeCalculator object. </return>
        public FeeCalculator EvaluateOn(string amount, string paymentScheduleType, string idFundingAccount, string accountType, string accountSubtype, string abaRoutingNumber, string accountNumber)
        {
            // Every argument overwrites its field, null included, so a call with nulls clears
            // values set earlier.
            this.amount = amount;
            this.paymentScheduleType = paymentScheduleType;
            this.idFundingAccount = idFundingAccount;
            this.accountType = accountType;
            this.accountSubtype = accountSubtype;
            this.abaRoutingNumber = abaRoutingNumber;
            this.accountNumber = accountNumber;
            return this;
        }

        /// <summary>
        /// Method WithCustomerDetails
        /// </summary>
        /// <param name="idCustomer">string</param>
        /// <param name="addressState">string</param>
        /// <return type="FeeCalculator">FeeCalculator object. </return>
        public FeeCalculator WithCustomerDetails(string idCustomer, string addressState)
        {
            // Sets the customer and state only; any country already set is left as it was.
            this.idCustomer = idCustomer;
            this.addressState = addressState;
            return this;
        }

        /// <summary>
        /// Method ForClient
        /// </summary>
        /// <param name="clientKey">string</param>
        /// <return type="FeeCalculator">FeeCalculator object. </return>
        public FeeCalculator ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Method VideChannel
        /// </summary>
        /// <param name="channel">string</param>
        /// <return type="FeeCalculator">FeeCalculator object. </return>
        public FeeCalculator VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Method RequestedBy
        /// </summary>
        /// <param name="requestor">string</param>
        /// <param name="requestorType">string</param>
        /// <return type="FeeCalculator">FeeCalculator object. </return>
        public FeeCalculator RequestedBy(string requestor, string requestorType)
        {
            // Shadows the base method so it can return FeeCalculator and keep the chain typed.
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// Method Calculate
        /// </summary>
        /// <return type="FeeCalculator">Calculate object returned from api.</return>
        /// <exception type="LandefenApiException">Raised if any error from the api.</exception>
        public FeeCalculator Calculate(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // Context is applied first, because the handler reads this object's state, the
                // inputs included.
                WithContext(invocation_context, live_mode, api_end_point);
                FeeCalculatorHandler requestHandler = new FeeCalculatorHandler();
                // The handler's result is returned, and callers should read output fields from
                // that result.
                return requestHandler.Process(this);
            }
            catch (Landefen.PaymentsApi.Client.Client.ApiException httpException)
            {
                // HTTP failures keep the API's response details. Any other exception becomes
                // status 0, with the cause kept as the inner exception.
                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            }
            catch (System.Exception exception)
            {
                throw new LandefenApiException(exception.Message, 0, exception);
            }
        }

        public new IEnumerator<FeeCalculator> GetEnumerator() 
        {
            yield return this;
        }
    }
}
