using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class PaymentApi : IPaymentApi, IApiAccessor
    {
        /// <summary>
        /// SimplePayment initiates payment instructions  Customer is pulled from CustomerServices to determine which PaymentServices to leverage for processing. Corresponding Accounts is also pulled from CustomerServices to retrieve payment account details, if necessary. 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="simplePaymentRequest">The &#x60;payments&#x60; object contains payment instructions that are processed and then passed to the payment processing provider for authorization or decline.  Each &#x60;payments&#x60; object is akin to a &#39;card transaction&#39; with the goal of fulfillment and servicing. Each &#x60;payment&#x60; object will be part of a &#x60;transaction&#x60;. If one failure should occur in a set of &#x60;transactions&#x60;, all payments instantiated under that transaction will be voided and marked as failed. </param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking).</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication.</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="saveFundingAccount">Flag that allows customers to indicate if payment instrument information should be saved for reuse in future requests. false (default) - Can be supplied by user for individual payment requests, but will not be saved.   true - Payment instrument is eligble for storage and reuse, if the data is of sufficient quality to be stored and used again for scheduled / recurring and batch transactions. </param>
        /// <returns><see cref="SimplePaymentResponse"/></returns>
        public async System.Threading.Tasks.Task<SimplePaymentResponse> SimplePaymentAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, SimplePaymentRequest simplePaymentRequest, string requestor = null, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
             // Only the deserialized body is returned, so the status code and headers are dropped.
             // Callers that need them should call SimplePaymentAsyncWithHttpInfo instead. An error
             // response reaches the caller here only as an exception from that method, so no null
             // check on the result stands in for error handling.
             ApiResponse<SimplePaymentResponse> localVarResponse = await SimplePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, simplePaymentRequest, requestor, xOPAYHeaders, traceId, saveFundingAccount);
             return localVarResponse.Data;

        }

        /// <summary>
        /// SimplePayment initiates payment instructions  Customer is pulled from CustomerServices to determine which PaymentServices to leverage for processing. Corresponding Accounts is also pulled from CustomerServices to retrieve payment account details, if necessary. 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="simplePaymentRequest">The &#x60;payments&#x60; object contains payment instructions that are processed and then passed to the payment processing provider for authorization or decline.  Each &#x60;payments&#x60; object is akin to a &#39;card transaction&#39; with the goal of fulfillment and servicing. Each &#x60;payment&#x60; object will be part of a &#x60;transaction&#x60;. If one failure should occur in a set of &#x60;transactions&#x60;, all payments instantiated under that transaction will be voided and marked as failed. </param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking).</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication.</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="saveFundingAccount">Flag that allows customers to indicate if payment instrument information should be saved for reuse in future requests. false (default) - Can be supplied by user for individual payment requests, but will not be saved.   true - Payment instrument is eligble for storage and reuse, if the data is of sufficient quality to be stored and used again for scheduled / recurring and batch transactions. </param>
        /// <returns>ApiResponse of SimplePaymentResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<SimplePaymentResponse>> SimplePaymentAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, SimplePaymentRequest simplePaymentRequest, string requestor = null, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'simplePaymentRequest' is set
            if (simplePaymentRequest == null)
                throw new ApiException(400, "Missing required parameter 'simplePaymentRequest' when calling PaymentApi->SimplePayment");

            // This POST shares the "/payments" path with RetrievePayments, which uses GET, so the
            // HTTP method alone tells the two operations apart.
            var localVarPath = "/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Headers start as a copy of Configuration.DefaultHeader, and every later header goes
            // in with Dictionary.Add, which throws ArgumentException on a duplicate key. If a
            // default header is already named "Accept", "channel", "client_key", "product",
            // "timestamp", "idempotent_request_key", "requestor_type", "requestor",
            // "X-OPAY-Headers" or "trace_id", this call fails before any request is sent. Copying
            // also keeps per-call headers out of the shared default dictionary.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // The serialized request is assigned to this below, before CallApiAsync runs.
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
        "application/json"
            };
            // The Content-Type is chosen from the single JSON entry, so the POST is always sent as
            // application/json.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
        "application/json"
            };
            // When no Accept value is selected, the header is left out rather than sent empty.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // query params
            if (saveFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "save_funding_account", saveFundingAccount)); // query parameter
            // header params
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            // The required values were already checked for null above, so these guards only skip
            // optional headers. An empty string passes both checks and is sent as an empty header
            // value.
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            // The same key is meant to be resent unchanged on retries of this POST. A new key per
            // attempt would let the service treat a retry as a separate payment instruction.
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // The header name is passed exactly as written, with capitals and hyphens, while the
            // other headers use lower-case snake_case. Keep each name as it is, because the
            // service reads them by name.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            localVarPostBody = Configuration.ApiClient.Serialize(simplePaymentRequest); // http body (model) parameter
            // authentication (OAuth2) required

            // authentication (OAuth2ClientCredentials) required
            // oauth required
            if (!String.IsNullOrEmpty(Configuration.AccessToken))
            {
                // The indexer is used here instead of Add, so a bearer token replaces any
                // "Authorization" value copied from DefaultHeader without throwing. With a null or
                // empty AccessToken, any Authorization header from DefaultHeader is sent as it is.
                localVarHeaderParams["Authorization"] = "Bearer " + Configuration.AccessToken;
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status code is captured before ExceptionFactory runs and is carried into the
            // returned ApiResponse whenever no exception is thrown.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // When ExceptionFactory is null, or it returns null for this response, nothing is
            // thrown here, whatever the status code. The response then goes straight to
            // deserialization, so error handling depends entirely on the configured factory.
            if (ExceptionFactory != null)
            {
                // The operation name "SimplePayment" is passed so a shared factory can tell which
                // call failed. ToDictionary throws ArgumentException if the response carries two
                // headers with the same name, and that exception would replace the factory's own.
                Exception exception = ExceptionFactory("SimplePayment", localVarResponse,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The header dictionary is built a second time from the same response, so the
            // duplicate-name rule above applies again. The cast expects Deserialize to return a
            // SimplePaymentResponse or null, and any other type would throw InvalidCastException.
            return new ApiResponse<SimplePaymentResponse>(localVarStatusCode,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),(SimplePaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(SimplePaymentResponse)));            ;
        }

        /// <summary>
        /// RetrievePayments Errors: 401, 400, 500, No Data: HTTP 200 - with empty payments array
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="idCustomer"> (optional)</param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking). (optional)</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication. (optional)</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request. (optional)</param>
        /// <param name="idFundingAccount"> (optional)</param>
        /// <param name="idCustomerAccount"> (optional)</param>
        /// <param name="confirmationNumber"> (optional)</param>
        /// <param name="status">Filter by this search criteria. (optional)</param>
        /// <param name="paymentScheduleType">Filter by this search criteria. (optional)</param>
        /// <param name="paymentMethod">Filter by this search criteria. (optional)</param>
        /// <param name="fromDate">Scheduled (pending) payment - Date payment is to be made (payments are initiated in realtime, but are to be submitted (scheduled) for future execution. Manual payments - Date of Payment (Date generally will be the same, unless payment processed in batch overnight after cutoff hours) Processed Payment - Actual date payment processed (if not in real-time, overnight batch may trigger on date after the cutoff hours) (optional)</param>
        /// <param name="toDate">Scheduled (pending) payment - Date payment is to be made (payments are initiated in realtime, but are to be submitted (scheduled) for future execution. Manual payments - Date of Payment (Date generally will be the same, unless payment processed in batch overnight after cutoff hours) Processed Payment - Actual date payment processed (if not in real-time, overnight batch may trigger on date after the cutoff hours) (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="queryId">Starting payment_id of next page.  A value of 0 tells the service to start with the first matching record. (optional)</param>
        /// <param name="fromIndex"> (optional)</param>
        /// <param name="toIndex"> (optional)</param>
        /// <returns><see cref="PaymentsResponse"/></returns>
        public async System.Threading.Tasks.Task<PaymentsResponse> RetrievePaymentsAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string idCustomer = null, string requestor = null, string xOPAYHeaders = null, string traceId = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
             // This returns only Data. An empty result arrives as a successful response with an
             // empty payments array, not as an exception.
             ApiResponse<PaymentsResponse> localVarResponse = await RetrievePaymentsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, idCustomer, requestor, xOPAYHeaders, traceId, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, paymentMethod, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
             return localVarResponse.Data;

        }

        /// <summary>
        /// RetrievePayments Errors: 401, 400, 500, No Data: HTTP 200 - with empty payments array
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="idCustomer"> (optional)</param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking). (optional)</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication. (optional)</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request. (optional)</param>
        /// <param name="idFundingAccount"> (optional)</param>
        /// <param name="idCustomerAccount"> (optional)</param>
        /// <param name="confirmationNumber"> (optional)</param>
        /// <param name="status">Filter by this search criteria. (optional)</param>
        /// <param name="paymentScheduleType">Filter by this search criteria. (optional)</param>
        /// <param name="paymentMethod">Filter by this search criteria. (optional)</param>
        /// <param name="fromDate">Scheduled (pending) payment - Date payment is to be made (payments are initiated in realtime, but are to be submitted (scheduled) for future execution. Manual payments - Date of Payment (Date generally will be the same, unless payment processed in batch overnight after cutoff hours) Processed Payment - Actual date payment processed (if not in real-time, overnight batch may trigger on date after the cutoff hours) (optional)</param>
        /// <param name="toDate">Scheduled (pending) payment - Date payment is to be made (payments are initiated in realtime, but are to be submitted (scheduled) for future execution. Manual payments - Date of Payment (Date generally will be the same, unless payment processed in batch overnight after cutoff hours) Processed Payment - Actual date payment processed (if not in real-time, overnight batch may trigger on date after the cutoff hours) (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="queryId">Starting payment_id of next page.  A value of 0 tells the service to start with the first matching record. (optional)</param>
        /// <param name="fromIndex"> (optional)</param>
        /// <param name="toIndex"> (optional)</param>
        /// <returns>ApiResponse of PaymentsResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PaymentsResponse>> RetrievePaymentsAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string idCustomer = null, string requestor = null, string xOPAYHeaders = null, string traceId = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->RetrievePayments");

            // This GET sends no body. All filters go in the query string and all identity values
            // go in headers.
            var localVarPath = "/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // The post body stays null for this GET.
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The Content-Type list is empty because a GET carries no body. The selected value is
            // whatever SelectHeaderContentType returns for an empty list.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
        "application/json"
            };
            // When no Accept value is selected, the header is left out rather than sent empty.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // query params
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            // Each optional filter is added only when it is non-null, so leaving one null removes
            // it from the query. An empty string still sends the key with an empty value.
            if (idFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_funding_account", idFundingAccount)); // query parameter
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            if (confirmationNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "confirmation_number", confirmationNumber)); // query parameter
            // The list filters pass the "multi" collection format, while the scalar filters pass
            // "". An empty list is non-null, so it still goes to ParameterToKeyValuePairs rather
            // than being skipped like null.
            if (status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "status", status)); // query parameter
            if (paymentScheduleType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_schedule_type", paymentScheduleType)); // query parameter
            if (paymentMethod != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_method", paymentMethod)); // query parameter
            // The dates are passed as raw strings, and this method does no parsing or range check.
            // Whether fromDate is later than toDate is left to the service.
            if (fromDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_date", fromDate)); // query parameter
            if (toDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_date", toDate)); // query parameter
            // Paging values are plain strings and are not checked here. A queryId of "0" asks the
            // service to start from the first matching record.
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
            // For the next page, pass the starting payment_id as queryId, as the parameter
            // documentation describes.
            if (queryId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "query_id", queryId)); // query parameter
            if (fromIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_index", fromIndex)); // query parameter
            if (toIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_index", toIndex)); // query parameter
            // header params
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            // The required values were already checked for null above, so these guards only skip
            // optional headers. An empty string passes both checks and is sent as an empty header
            // value.
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            // The retrieve calls require idempotentRequestKey just as the POST does, so callers
            // must supply one even for read-only lookups.
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // The header name is passed exactly as written, because the service reads it by name.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status code is captured before ExceptionFactory runs and is returned inside
            // ApiResponse whenever no exception is thrown.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // With no factory, or a factory that returns null, nothing is thrown here, and a
            // non-success response goes on to deserialization.
            if (ExceptionFactory != null)
            {
                // ToDictionary throws ArgumentException if the response repeats a header name.
                Exception exception = ExceptionFactory("RetrievePayments", localVarResponse,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The header dictionary is built a second time. The cast requires Deserialize to
            // return a PaymentsResponse or null.
            return new ApiResponse<PaymentsResponse>(localVarStatusCode,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),(PaymentsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentsResponse)));            ;
        }

        /// <summary>
        /// RetrieveRecordPayments Errors: 401, 400, 500, No Data: HTTP 200 - with empty payments array
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="idCustomer"> </param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking). (optional)</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication. (optional)</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request. (optional)</param>
        /// <param name="idCustomerAccount"> (optional)</param>
        /// <param name="confirmationNumber"> (optional)</param>
        /// <param name="paymentMethod"> (optional)</param>
        /// <param name="status"> (optional)</param>
        /// <param name="fromDate"> (optional)</param>
        /// <param name="toDate"> (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="queryId">Starting payment_id of next page.  A value of 0 tells the service to start with the first matching record. (optional)</param>
        /// <param name="fromIndex"> (optional)</param>
        /// <param name="toIndex"> (optional)</param>
        /// <returns><see cref="RecordedPaymentsResponse"/></returns>
        public async System.Threading.Tasks.Task<RecordedPaymentsResponse> RetrieveRecordPaymentsAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string idCustomer, string requestor = null, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> paymentMethod = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
             // This returns only Data. No matches arrive as a successful response with an empty
             // payments array.
             ApiResponse<RecordedPaymentsResponse> localVarResponse = await RetrieveRecordPaymentsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, idCustomer, requestor, xOPAYHeaders, traceId, idCustomerAccount, confirmationNumber, paymentMethod, status, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
             return localVarResponse.Data;

        }

        /// <summary>
        /// RetrieveRecordPayments Errors: 401, 400, 500, No Data: HTTP 200 - with empty payments array
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Unique ID obtained from Landefen Systems that identifies the originating channel. This ID instructs Payments which value to use to sourch the PaymentServices level &#39;integration_key&#39;. There may be Components with different &#39;integration_keys&#39; that require usage by PaymentServices scoring as well as TF Instant Shopper POST payments.</param>
        /// <param name="clientKey">API access key provided by Landefen Systems.</param>
        /// <param name="product">Identifies product type (Landefen Connect, Marketing Blackbox SDK)</param>
        /// <param name="timestamp">UTC Timestamp when the request is sent to the API (utilized in security hashing algorithms). If the timestamp is not within a reasonable timeframe of the time the request is received at the API, the API will reject the request. NIST (http://tf.nist.gov/tf-cgi/servers.cgi) - This site should be consulted for currently available atomic clock time sources and the IP addresses for those sources.</param>
        /// <param name="idempotentRequestKey">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request.</param>
        /// <param name="requestorType">Identifies the type of entity or individual initiating the request.</param>
        /// <param name="idCustomer"> </param>
        /// <param name="requestor">A value for the end user of the service in the event this request was brokered, and the end user is NOT party to who is actively making the request.   An example would be Customer via third-party call center.  In this case, the desired end-user will be requestor and the call center information will be in the &#x60;requestor_type&#x60; header. Recommended is to use any customer identifer that is not PII (i.e. Routing / Account for Bank, or App ID for Mobile Banking). (optional)</param>
        /// <param name="xOPAYHeaders">Tells the api which &#x60;unique headers&#x60; were used to create the authentication token. See Authentication. (optional)</param>
        /// <param name="traceId">Unique ID created by the calling application to identify the request and all subsequent calls (i.e. retries). All created components are stored in the origination module table along &#39;idempotent_request_key&#39; for one interaction with the Payment Servicing system. This value can be passed again to prevent duplicate processing of the original request. (optional)</param>
        /// <param name="idCustomerAccount"> (optional)</param>
        /// <param name="confirmationNumber"> (optional)</param>
        /// <param name="paymentMethod"> (optional)</param>
        /// <param name="status"> (optional)</param>
        /// <param name="fromDate"> (optional)</param>
        /// <param name="toDate"> (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="queryId">Starting payment_id of next page.  A value of 0 tells the service to start with the first matching record. (optional)</param>
        /// <param name="fromIndex"> (optional)</param>
        /// <param name="toIndex"> (optional)</param>
        /// <returns>ApiResponse of RecordedPaymentsResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RecordedPaymentsResponse>> RetrieveRecordPaymentsAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string idCustomer, string requestor = null, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> paymentMethod = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->RetrieveRecordPayments");
            // verify the required parameter 'idCustomer' is set
            if (idCustomer == null)
                throw new ApiException(400, "Missing required parameter 'idCustomer' when calling PaymentApi->RetrieveRecordPayments");

            // This operation uses the "/recordedpayments" path, separate from "/payments".
            var localVarPath = "/recordedpayments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // The post body stays null for this GET.
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The Content-Type list is empty because a GET carries no body.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
        "application/json"
            };
            // When no Accept value is selected, the header is left out rather than sent empty.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // query params
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            // Unlike RetrievePayments, this call has no idFundingAccount or paymentScheduleType
            // filter. The order of the paymentMethod and status parameters is also swapped
            // relative to that method's signature, so check positional arguments against this
            // signature.
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            if (confirmationNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "confirmation_number", confirmationNumber)); // query parameter
            // The list filters pass the "multi" collection format. An empty list is still non-null
            // and is not skipped.
            if (paymentMethod != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_method", paymentMethod)); // query parameter
            if (status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "status", status)); // query parameter
            // The dates are passed through as strings with no check on format or order.
            if (fromDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_date", fromDate)); // query parameter
            if (toDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_date", toDate)); // query parameter
            // Paging values are not validated here. A queryId of "0" starts from the first
            // matching record.
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
            if (queryId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "query_id", queryId)); // query parameter
            if (fromIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_index", fromIndex)); // query parameter
            if (toIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_index", toIndex)); // query parameter
            // header params
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            // The required values were checked above, so only requestor, xOPAYHeaders and traceId
            // can actually be skipped here. An empty string is still sent.
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // The header name is passed exactly as written.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status code is captured before ExceptionFactory runs.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // With no factory, or a factory that returns null, any status code falls through to
            // deserialization.
            if (ExceptionFactory != null)
            {
                // ToDictionary throws ArgumentException if the response repeats a header name.
                Exception exception = ExceptionFactory("RetrieveRecordPayments", localVarResponse,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The header dictionary is rebuilt here. The cast requires Deserialize to return a
            // RecordedPaymentsResponse or null.
            return new ApiResponse<RecordedPaymentsResponse>(localVarStatusCode,localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),(RecordedPaymentsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(RecordedPaymentsResponse)));            ;
        }


    }
}
