/*
 * Describes one fee calculation request and carries its result. Callers fill request fields with
 * EvaluateOn and WithCustomerDetails, then set the client, channel and requestor through the
 * chaining wrappers over Base. Calculate then applies the invocation context and hands the whole
 * object to FeeCalculatorHandler. FeeType, FeeAmount and FeeConfig sit beside the request fields
 * on the same object, and each DataMember name ties a field to its snake_case JSON key.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using RestSharp;
using Newtonsoft.Json;

using Landefen.PaymentsApi.Client.Handlers;

using System.Runtime.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;



namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class FeeCalculator: Base
    {
        /// <summary>
        /// Amounts are kept as strings rather than numbers, so their format is whatever the caller
        /// or the JSON supplies; nothing here parses them.
        /// </summary>
        [DataMember(Name = "fee_type")]
        public string FeeType;
        [DataMember(Name = "fee_amount")]
        public string FeeAmount;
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
        /// This class has no setter method for addressCountry, so it is filled only by direct
        /// assignment or deserialization.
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
        public string GetFeeType() { return FeeType; }
        public string GetFeeAmount() { return FeeAmount; }
        public FeeConfig GetFeeConfig() { return this.FeeConfig; }
        public string GetAmount() { return amount; }
        public string GetPaymentScheduleType() { return paymentScheduleType; }
        public string GetIdCustomer() { return idCustomer;  }
        public string GetAddressState() { return addressState;  }
        public string GetAddressCountry() { return addressCountry;  }
        public string GetIdFundingAccount() { return idFundingAccount; }
        public string GetAccountNumber() { return accountNumber; }
        public string GetAbaRoutingNumber() { return abaRoutingNumber; }
        public string GetAccountType() { return accountType; }
        public string GetAccountSubtype() { return accountSubtype; }
        /// <summary>
        /// Overwrites seven request fields and returns this for chaining. Each argument replaces
        /// its field even when it is null, so a later call fully replaces an earlier call's values.
        /// </summary>
        public FeeCalculator EvaluateOn(string amount, string paymentScheduleType, string idFundingAccount, string accountType, string accountSubtype, string abaRoutingNumber, string accountNumber)
        {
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
        /// Sets only the customer id and state and leaves addressCountry as it was.
        /// </summary>
        public FeeCalculator WithCustomerDetails(string idCustomer, string addressState)
        {
            this.idCustomer = idCustomer;
            this.addressState = addressState;

            return this;
        }

        /// <summary>
        /// Calls the base method and returns this typed as FeeCalculator, so a chain such as
        /// ForClient(key).Calculate(ctx) stays on this type.
        /// </summary>
        public FeeCalculator ForClient(string clientKey)
        {
            base.ForClient(clientKey);

            return this;
        }

        public FeeCalculator VideChannel(string channel)
        {
            base.VideChannel(channel);

            return this;
        }

        public FeeCalculator RequestedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);

            return this;
        }
        /// <summary>
        /// Callers only ever see LandefenApiException from this method. An ApiException from the
        /// client layer is rebuilt from its HTTP response, and any other failure is wrapped.
        /// </summary>
        public FeeCalculator Calculate(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context must be applied before the handler runs, because Process receives
                // this object as it stands.
                WithContext(invocation_context, live_mode, api_end_point);

                FeeCalculatorHandler calculatorHandler = new FeeCalculatorHandler();

                return calculatorHandler.Process(this);
            }
            catch (global::Landefen.PaymentsApi.Client.Client.ApiException e)
            {
                throw LandefenApiException.ConstructFromHttpResponse(e);
            }
            catch (Exception e)
            {
                // Failures that are not ApiException keep their message and are passed on with 0
                // and the original exception.
                throw new LandefenApiException(e.Message, 0, e);
            }
        }
        /// <summary>
        /// Yields this object once, so foreach runs over a single FeeCalculator.
        /// </summary>
        public IEnumerator<FeeCalculator> GetEnumerator()
        {
            yield return this;
        }
    }
}
