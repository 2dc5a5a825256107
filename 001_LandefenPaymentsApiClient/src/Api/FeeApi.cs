using System;
using System.Collections.Generic;
using System.Linq;
using Common.Logging;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class FeeApi
    {
        private static readonly ILog log = LogManager.GetLogger<FeeApi>();

        private ExceptionFactory _exceptionFactory = (name, response, headers) => null;

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PaymentsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeeApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public FeeApi(Configuration configuration = null)
        {
            if (configuration == null) // use the default one in Configuration
                this.Configuration = Configuration.Default;
            else
                this.Configuration = configuration;

            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration{ get; set; }

        /// <summary>
        /// Calculates the fee for a payment amount.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="authorization">Authorization value to send with the request. </param>
        /// <param name="amount">The payment amount the fee is calculated for. </param>
        /// <param name="paymentScheduleType">The schedule type of the payment. </param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="idCustomer">Specifies a customer ID. (optional)</param>
        /// <param name="addressState">The state of the payer's address. (optional)</param>
        /// <param name="addressCountry">The country of the payer's address. (optional)</param>
        /// <param name="idFundingAccount">Specifies a funding account ID. (optional)</param>
        /// <param name="accountNumber">The account number of the funding account. (optional)</param>
        /// <param name="abaRoutingNumber">The ABA routing number of the funding account. (optional)</param>
        /// <param name="accountType">The type of the funding account. (optional)</param>
        /// <param name="accountSubtype">The subtype of the funding account. (optional)</param>
        /// <returns>ApiResponse of FeeEvaluateResponseVO</returns>
        public ApiResponse<FeeEvaluateResponseVO> FeeCalculator (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string authorization, string amount, string paymentScheduleType, string xOPAYHeaders = null, string traceId = null, string idCustomer = null, string addressState = null, string addressCountry = null, string idFundingAccount = null, string accountNumber = null, string abaRoutingNumber = null, string accountType = null, string accountSubtype = null)
        {
            var localVarPath = "/fees/calculator";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            if (amount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "amount", amount)); // query parameter
            if (paymentScheduleType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "payment_schedule_type", paymentScheduleType)); // query parameter
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            if (addressState != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "address_state", addressState)); // query parameter
            if (addressCountry != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "address_country", addressCountry)); // query parameter
            if (idFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_funding_account", idFundingAccount)); // query parameter
            if (accountNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "account_number", accountNumber)); // query parameter
            if (abaRoutingNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "aba_routing_number", abaRoutingNumber)); // query parameter
            if (accountType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "account_type", accountType)); // query parameter
            if (accountSubtype != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "account_subtype", accountSubtype)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (authorization != null) localVarHeaderParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("FeeCalculator", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<FeeEvaluateResponseVO>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (FeeEvaluateResponseVO) Configuration.ApiClient.Deserialize(localVarResponse, typeof(FeeEvaluateResponseVO)));
        }
    }
}
