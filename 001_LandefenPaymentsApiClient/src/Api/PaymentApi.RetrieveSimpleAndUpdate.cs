using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class PaymentApi : IPaymentApi
    {
        /// <summary>
        /// Retrieve a fee payment Retrieve the &#x60;Payment&#x60; object associated with the specified fee.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="ID_FEE"></param>
        /// <param name="ID_CUSTOMER">The customer’s unique identifier.  (Required)</param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of PaymentResponse</returns>
        public ApiResponse<PaymentResponse> RetrieveFeePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            // Path placeholders {ID_CUSTOMER} and {ID_FEE} are filled from localVarPathParams by
            // key, so the keys added below must match these names exactly.
            var localVarPath = "/customers/{ID_CUSTOMER}/fees/{ID_FEE}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Starts from a copy of Configuration.DefaultHeader, so a per-call header with the
            // same name as a default one makes the later Add throw ArgumentException.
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
            // The Accept header is added only when SelectHeaderAccept returns a value; a null
            // result leaves Accept out of the request.
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // verify the required parameter 'ID_FEE' is set
            if (!string.IsNullOrEmpty(ID_FEE))
            {
                localVarPathParams.Add("ID_FEE", Configuration.ApiClient.ParameterToString(ID_FEE)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_FEE when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_FEE when calling RetrieveFeePayment");
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
            }
            // Required headers are checked only for null: a null value is simply left out, and an
            // empty string is still sent.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);
            // The status code is read before ExceptionFactory runs, so the returned ApiResponse
            // carries it even for non-success codes the factory lets through.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // With no ExceptionFactory set, error responses are not thrown; they come back as an
            // ApiResponse whose Data is whatever Deserialize makes of the error body.
            if (ExceptionFactory != null)
            {
                // ToDictionary throws on duplicate header names, so a response repeating a header
                // fails here rather than being merged.
                Exception exception = ExceptionFactory("RetrieveFeePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse)Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));

        }

        /// <summary>
        /// Retrieve a fee payment Retrieve the &#x60;Payment&#x60; object associated with the specified fee.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="ID_FEE"></param>
        /// <param name="ID_CUSTOMER">The customer’s unique identifier.  (Required)</param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <returns>Task of PaymentResponse</returns>
        public async System.Threading.Tasks.Task<PaymentResponse> RetrieveFeePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            // Returns only Data; status code and headers are dropped, so callers needing them must
            // use the WithHttpInfo form.
            ApiResponse<PaymentResponse> localVarResponse = await RetrieveFeePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FEE, ID_CUSTOMER, xOPAYHeaders, traceId);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve a fee payment Retrieve the &#x60;Payment&#x60; object associated with the specified fee.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="ID_FEE"></param>
        /// <param name="ID_CUSTOMER">The customer’s unique identifier.  (Required)</param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <returns>Task of ApiResponse (PaymentResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PaymentResponse>> RetrieveFeePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            // Async twin of RetrieveFeePaymentWithHttpInfo; the request building must stay in step
            // with it.
            var localVarPath = "/customers/{ID_CUSTOMER}/fees/{ID_FEE}";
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

            // verify the required parameter 'ID_FEE' is set
            if (!string.IsNullOrEmpty(ID_FEE))
            {
                localVarPathParams.Add("ID_FEE", Configuration.ApiClient.ParameterToString(ID_FEE)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_FEE when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_FEE when calling RetrieveFeePayment");
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
            }
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                // The operation name passed to ExceptionFactory is "RetrieveFeePayment" in both
                // the sync and async paths, so the factory cannot tell them apart.
                Exception exception = ExceptionFactory("RetrieveFeePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse)Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));

        }
        /// <summary>
        /// Retrieve an optional set of payments. Fetch a list of payments. This endpoint is parameterized and parameters are optional.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <param name="idCustomer">The customer’s unique identifier. If provided at least one id_customer_account is also required. (optional, default to null)</param>
        /// <param name="idFundingAccount">The customer’s unique funding account identifier.  (optional, default to null)</param>
        /// <param name="idCustomerAccount">The customer account’s unique identifier.  If this is provided a single id_customer is also required.  (optional, default to null)</param>
        /// <param name="confirmationNumber">An opaque payment identifier assigned by OPAY  (optional, default to null)</param>
        /// <param name="status">(optional)</param>
        /// <param name="paymentScheduleType">(optional)</param>
        /// <param name="paymentMethod">(optional)</param>
        /// <param name="fromDate">Payments scheduled to occur on or after this date.  The format is 11-digit UNIX-Epoch-like. Represents the time at which the client issues a request.  or ISO_8601.  example: 2012-11-01T04:16:13Z  (optional, default to null)</param>
        /// <param name="toDate">Payments scheduled to occur on or before this date.  Needs to be specified in conjunction with &#x60;from_date&#x60;.  The format is 11-digit UNIX-Epoch-like. Represents the time at which the client issues a request.  or ISO_8601.  example: 2012-11-01T04:16:13Z  (optional, default to null)</param>
        /// <param name="pageSize">The number of items to return per page.  (optional, default to null)</param>
        /// <param name="queryId">A caller specified unique identifier which is returned in the response. (optional, default to null)</param>
        /// <param name="fromIndex">Zero based index from which to include items in the response.  (optional, default to null)</param>
        /// <param name="toIndex">Zero based index representing the end of items to be included in the response.  The items returned will always be include from_index so the number of items returned will be to_index - from_index + 1.  Needs to be constrained to maximum batch size.  (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of PaymentsResponse</returns>
        public ApiResponse<PaymentsResponse> RetrievePayments(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string xOPAYHeaders = null, string traceId = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // Unlike the Async form, this returns the whole ApiResponse, with status code and
            // headers.
            ApiResponse<PaymentsResponse> localVarResponse = RetrievePaymentsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, xOPAYHeaders, traceId, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, paymentMethod, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
            return localVarResponse;
        }

        /// <summary>
        /// Retrieve an optional set of payments. Fetch a list of payments. This endpoint is parameterized and parameters are optional.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <param name="idCustomer">The customer’s unique identifier. If provided at least one id_customer_account is also required. (optional, default to null)</param>
        /// <param name="idFundingAccount">The customer’s unique funding account identifier.  (optional, default to null)</param>
        /// <param name="idCustomerAccount">The customer account’s unique identifier.  If this is provided a single id_customer is also required.  (optional, default to null)</param>
        /// <param name="confirmationNumber">An opaque payment identifier assigned by OPAY  (optional, default to null)</param>
        /// <param name="status">(optional)</param>
        /// <param name="paymentScheduleType">(optional)</param>
        /// <param name="paymentMethod">(optional)</param>
        /// <param name="fromDate">Payments scheduled to occur on or after this date.  The format is 11-digit UNIX-Epoch-like. Represents the time at which the client issues a request.  or ISO_8601.  example: 2012-11-01T04:16:13Z  (optional, default to null)</param>
        /// <param name="toDate">Payments scheduled to occur on or before this date.  Needs to be specified in conjunction with &#x60;from_date&#x60;.  The format is 11-digit UNIX-Epoch-like. Represents the time at which the client issues a request.  or ISO_8601.  example: 2012-11-01T04:16:13Z  (optional, default to null)</param>
        /// <param name="pageSize">The number of items to return per page.  (optional, default to null)</param>
        /// <param name="queryId">A caller specified unique identifier which is returned in the response. (optional, default to null)</param>
        /// <param name="fromIndex">Zero based index from which to include items in the response.  (optional, default to null)</param>
        /// <param name="toIndex">Zero based index representing the end of items to be included in the response.  The items returned will always be include from_index so the number of items returned will be to_index - from_index + 1.  Needs to be constrained to maximum batch size.  (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of PaymentsResponse</returns>
        public ApiResponse<PaymentsResponse> RetrievePaymentsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string xOPAYHeaders = null, string traceId = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // Every filter on /payments is optional; no argument is checked before the request is
            // sent.
            var localVarPath = "/payments";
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

            // Single-valued filters use an empty collection format, giving one key/value pair
            // each, e.g. id_customer=C1.
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            if (idFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_funding_account", idFundingAccount)); // query parameter
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            if (confirmationNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "confirmation_number", confirmationNumber)); // query parameter
            // List filters use "multi", which repeats the key per item, e.g. status=[A,B] gives
            // status=A&status=B; an empty list is not null and still reaches
            // ParameterToKeyValuePairs.
            if (status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "status", status)); // query parameter
            if (paymentScheduleType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_schedule_type", paymentScheduleType)); // query parameter
            if (paymentMethod != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_method", paymentMethod)); // query parameter
            // Dates and paging values pass through as strings; the from_date/to_date pairing and
            // the index range are not checked here.
            if (fromDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_date", fromDate)); // query parameter
            if (toDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_date", toDate)); // query parameter
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
            if (queryId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "query_id", queryId)); // query parameter
            if (fromIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_index", fromIndex)); // query parameter
            if (toIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_index", toIndex)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayments", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentsResponse)Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentsResponse)));

        }

        /// <summary>
        /// Set up a new payment. Set the amount, bank account, and currency. Ensure that every parameter is included, and that --- when possible --- &#x60;destination_currency&#x60; and &#x60;source_currency&#x60; match. Also make sure &#x60;amount&#x60; is correct.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="simplePaymentRequest"></param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <param name="saveFundingAccount">Save funding acount for future use. (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of SimplePaymentResponse</returns>
        public ApiResponse<SimplePaymentResponse> SimplePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
            // Returns the full ApiResponse; the Async form returns only Data.
            ApiResponse<SimplePaymentResponse> localVarResponse = SimplePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, simplePaymentRequest, xOPAYHeaders, traceId, saveFundingAccount);
            return localVarResponse;
        }

        /// <summary>
        /// Set up a new payment. Set the amount, bank account, and currency. Ensure that every parameter is included, and that --- when possible --- &#x60;destination_currency&#x60; and &#x60;source_currency&#x60; match. Also make sure &#x60;amount&#x60; is correct.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="simplePaymentRequest"></param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <param name="saveFundingAccount">Save funding acount for future use. (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of SimplePaymentResponse</returns>
        public ApiResponse<SimplePaymentResponse> SimplePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
            // Posts to the same path as the payment list; only the POST method and the JSON body
            // make this a create call.
            var localVarPath = "/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // save_funding_account goes in the query string, not in the request body.
            if (saveFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "save_funding_account", saveFundingAccount)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // A model is serialized to JSON; a null request skips serialization and is posted as a
            // null body.
            if (simplePaymentRequest != null && simplePaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(simplePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = simplePaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);
            // The status code is kept so the caller can tell the server's result apart from a
            // thrown client-side error.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SimplePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<SimplePaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (SimplePaymentResponse)Configuration.ApiClient.Deserialize(localVarResponse, typeof(SimplePaymentResponse)));

        }

        /// <summary>
        /// Update the specified payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">The channel parameter is specified to identify the entity that is the originator of the web service call. The list of allowed channels is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="clientKey">The consumer API key. (Required)</param>
        /// <param name="product">The product parameter is specified to identify OPAY product (refers to various business solutions). The list of allowed products is agreed upon during your integration with OPAY. (Required)</param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">The key allows the system to distinguish between the original request and repeated sends of the same request. Client is to provide a unique value for each request. 32 hex characters (Required)</param>
        /// <param name="requestorType">The Requestor type for identifying your company  (CORPORATION, LEGAL_ENTITY)  (Required)</param>
        /// <param name="requestor">The requestor unique identifier  (Required)</param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="ID_CUSTOMER">The customer’s unique identifier.  (Required)</param>
        /// <param name="updatePaymentRequest"></param>
        /// <param name="xOPAYHeaders">Headers to be transparently passed by Payment API. It shouldn&#39;t be prefixed by &#39;x-opay-&#39; as Payment API will prefix it automatically on backend calls.  (optional, default to null)</param>
        /// <param name="traceId">Client unique message Id on which request is sent with. (optional, default to null)</param>
        /// <returns>Landefen.PaymentsApi.Client.Client.ApiResponse of PaymentResponse</returns>
        public ApiResponse<PaymentResponse> UpdatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // Delegates to UpdatePaymentWithHttpInfo and passes its ApiResponse through unchanged,
            // so status and headers stay visible.
            ApiResponse<PaymentResponse> localVarResponse = UpdatePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, ID_CUSTOMER, updatePaymentRequest, xOPAYHeaders, traceId);
            return localVarResponse;
        }
    }
}
