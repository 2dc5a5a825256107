using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
        /// This request lets you update the state or data of an existing payment. Allowed transitions:   - If &#x60;status&#x60; &#x3D; &#x60;FUNDED&#x60;, can be updated to:     - &#x60;FAILED&#x60;   - If &#x60;status&#x60; &#x3D; &#x60;SCHEDULED&#x60;, can be updated to:     - &#x60;CANCELED - SUBMITTED&#x60;  Updating a payment to &#x60;CANCELED&#x60;: executing this request against a payment in a status different to &#x60;SCHEDULED&#x60; will return an error 400, response body: &#x60;{message: \&quot;update_payment_unprocessable\&quot;, description: \&quot;status_can_not_be_changed_to_canceled\&quot;}&#x60;
        /// <para> <c> Throws the API Exception on 401 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 400 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 403 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 404 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 422 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 406 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 429 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 415 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 409 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 500 Status Code. Manual handle required. </c> </para> 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="updatePaymentRequest"></param>
        /// <param name="xOPAYHeaders">This header is used when huge request headers are required to be sent through gateway. (optional)</param>
        /// <param name="traceId">Unique correlation ID to trace requests. It can be sent by the caller or generated in the gateway. (optional)</param>
        /// <returns>Task of ApiResponse (PaymentResponse)</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse>> UpdatePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'product' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'ID_PAYMENT' is set
            if (ID_PAYMENT == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYMENT' when calling PaymentApi->UpdatePayment");
            // verify the required parameter 'updatePaymentRequest' is set
            if (updatePaymentRequest == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'updatePaymentRequest' when calling PaymentApi->UpdatePayment");

            // The placeholder must match the path parameter key added below, or the literal braces
            // stay in the URL.
            var localVarPath = "/payments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The copy keeps per-call headers out of the shared default set. The shared
            // Configuration.DefaultHeader therefore stays unchanged between calls.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // A JSON content type is offered because this PATCH carries a model body.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only JSON is accepted back, since the response is deserialized into a
            // PaymentResponse.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            // When no Accept value is chosen, the header is left out rather than sent empty.
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            // ID_PAYMENT is substituted into the {ID_PAYMENT} placeholder of the path. The null
            // test cannot fail, because a null value already threw above.
            if (ID_PAYMENT != null) localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            // ID_CUSTOMER is not checked above, so null simply leaves it out of the query. The
            // query key is sent with this exact uppercase spelling, unlike the snake_case keys
            // used by RetrievePayments.
            if (ID_CUSTOMER != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "ID_CUSTOMER", ID_CUSTOMER)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            // The idempotency key travels as a header on every call, including this update.
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // Like trace_id below, this header is added only when the caller supplies it.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // The body check repeats the earlier null check, so only a non-null request reaches
            // serialization.
            if (updatePaymentRequest != null && updatePaymentRequest.GetType() != typeof(byte[]))
            {
                // The model is serialized to a JSON string here, and that string is passed as the
                // body of the call.
                localVarPostBody = Configuration.ApiClient.Serialize(updatePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = updatePaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.PATCH, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status code is read before the factory runs so the same value goes into the
            // returned ApiResponse. A 0 here means RestSharp received no HTTP response at all.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // With no ExceptionFactory set, an error status never throws here. The method falls
            // through and returns a response whose Data is whatever Deserialize makes of the error
            // body, so callers must check StatusCode themselves.
            if (ExceptionFactory != null)
            {
                // Dictionary Add throws ArgumentException when a key is already present. Because
                // this collection starts as a copy of Configuration.DefaultHeader, a default entry
                // named "Accept", "channel", "client_key" or any other header added below makes
                // this call throw before any request is sent. The copy uses the default
                // case-sensitive comparer, so "accept" and "Accept" would both be kept and both
                // sent.
                Exception exception = ExceptionFactory("UpdatePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                // A null from the factory means the response is accepted, and the code goes on to
                // deserialize it.
                if (exception != null) throw exception;
            }

            // Headers are converted again with the same duplicate-name rule as above. The typed
            // body is cast from object, so Deserialize must return a PaymentResponse or null.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Landefen.PaymentsApi.Client.Models.PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Landefen.PaymentsApi.Client.Models.PaymentResponse)));
        }
        /// <summary>
        /// This endpoint is used to retrieve one or more payments based on the request parameters. 
        /// <para> <c> Throws the API Exception on 401 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 400 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 403 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 404 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 406 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 415 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 429 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 500 Status Code. Manual handle required. </c> </para> 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="idCustomer">Search payments by customer id. (optional)</param>
        /// <param name="idFundingAccount">Search payments by funding account id. This parameter should always be specified if the &#x60;id_customer_account&#x60; is informed. The &#x60;id_funding_account&#x60; with value equal to &#x60;NULL&#x60; can also be assigned to return payments not funded via QuariTo.. (optional)</param>
        /// <param name="idCustomerAccount">Search payments by customer account id. If this parameter is specified, &#x60;id_funding_account&#x60; must also be specified.. (optional)</param>
        /// <param name="confirmationNumber">Search payments by confirmation number of the payment. (optional)</param>
        /// <param name="status">If this parameter is set the payment can have the status specified or any other in this array using OR operator. (optional)</param>
        /// <param name="paymentScheduleType">If this parameter is set the payment can have the schedule type specified or any other in this array using OR operator. (optional)</param>
        /// <param name="paymentMethod">If this parameter is set the payment can be funded by an applicable method. If the parameter is set, &#x60;id_funding_account&#x60; must also be set (this parameter only applies to QuariTo funding instruments). (optional)</param>
        /// <param name="fromDate">Date to inclusive bound from. The date is supposed to be sent in a locale format in accordance to &#x60;ISO 8601 standard&#x60;, e.g. &#x60;yyyy-MM-dd&#x60;, &#x60;2022-08-09&#x60; (optional)</param>
        /// <param name="toDate">Date to inclusive bound to. The date is supposed to be sent in a locale format in accordance to &#x60;ISO 8601 standard&#x60;, e.g. &#x60;yyyy-MM-dd&#x60;, &#x60;2022-08-09&#x60; (optional)</param>
        /// <param name="pageSize">The page size, i.e. number of items per page. (optional, default to 100)</param>
        /// <param name="queryId">Used in combination with from_index/to_index to bring partial results of the same query parameters.. (optional)</param>
        /// <param name="fromIndex">If this parameter is set the result query will start retrieving results from the next &#x60;fromIndex&#x60;. (optional)</param>
        /// <param name="toIndex">If this parameter is set the result query will retrieve results until the index &#x60;toIndex&#x60;. (optional)</param>
        /// <param name="xOPAYHeaders">This header is used when huge request headers are required to be sent through gateway. (optional)</param>
        /// <param name="traceId">Unique correlation ID to trace requests. It can be sent by the caller or generated in the gateway. (optional)</param>
        /// <returns>Task of PaymentsResponse</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Models.PaymentsResponse> RetrievePaymentsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null, string xOPAYHeaders = null, string traceId = null)
        {
             // Every optional filter is forwarded in the same order as the parameter list, because
             // the call is positional and most arguments are strings. Swapping two of them would
             // compile and silently send the wrong query.
             Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentsResponse> localVarResponse = await this.RetrievePaymentsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, paymentMethod, fromDate, toDate, pageSize, queryId, fromIndex, toIndex, xOPAYHeaders, traceId);
             // Paging fields and the payment list come back only inside Data. Status code and
             // headers are dropped.
             return localVarResponse.Data;
        }

        /// <summary>
        /// This endpoint is used to retrieve one or more payments based on the request parameters. 
        /// <para> <c> Throws the API Exception on 401 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 400 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 403 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 404 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 406 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 415 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 429 Status Code. Manual handle required. </c> </para>  <para> <c> Throws the API Exception on 500 Status Code. Manual handle required. </c> </para> 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        /// <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="idCustomer">Search payments by customer id. (optional)</param>
        /// <param name="idFundingAccount">Search payments by funding account id. This parameter should always be specified if the &#x60;id_customer_account&#x60; is informed. The &#x60;id_funding_account&#x60; with value equal to &#x60;NULL&#x60; can also be assigned to return payments not funded via QuariTo.. (optional)</param>
        /// <param name="idCustomerAccount">Search payments by customer account id. If this parameter is specified, &#x60;id_funding_account&#x60; must also be specified.. (optional)</param>
        /// <param name="confirmationNumber">Search payments by confirmation number of the payment. (optional)</param>
        /// <param name="status">If this parameter is set the payment can have the status specified or any other in this array using OR operator. (optional)</param>
        /// <param name="paymentScheduleType">If this parameter is set the payment can have the schedule type specified or any other in this array using OR operator. (optional)</param>
        /// <param name="paymentMethod">If this parameter is set the payment can be funded by an applicable method. If the parameter is set, &#x60;id_funding_account&#x60; must also be set (this parameter only applies to QuariTo funding instruments). (optional)</param>
        /// <param name="fromDate">Date to inclusive bound from. The date is supposed to be sent in a locale format in accordance to &#x60;ISO 8601 standard&#x60;, e.g. &#x60;yyyy-MM-dd&#x60;, &#x60;2022-08-09&#x60; (optional)</param>
        /// <param name="toDate">Date to inclusive bound to. The date is supposed to be sent in a locale format in accordance to &#x60;ISO 8601 standard&#x60;, e.g. &#x60;yyyy-MM-dd&#x60;, &#x60;2022-08-09&#x60; (optional)</param>
        /// <param name="pageSize">The page size, i.e. number of items per page. (optional, default to 100)</param>
        /// <param name="queryId">Used in combination with from_index/to_index to bring partial results of the same query parameters.. (optional)</param>
        /// <param name="fromIndex">If this parameter is set the result query will start retrieving results from the next &#x60;fromIndex&#x60;. (optional)</param>
        /// <param name="toIndex">If this parameter is set the result query will retrieve results until the index &#x60;toIndex&#x60;. (optional)</param>
        /// <param name="xOPAYHeaders">This header is used when huge request headers are required to be sent through gateway. (optional)</param>
        /// <param name="traceId">Unique correlation ID to trace requests. It can be sent by the caller or generated in the gateway. (optional)</param>
        /// <returns>Task of ApiResponse (PaymentsResponse)</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentsResponse>> RetrievePaymentsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, List<string> paymentMethod = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null, string xOPAYHeaders = null, string traceId = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'product' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->RetrievePayments");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->RetrievePayments");

            // This is the same path that SimplePayment POSTs to. Only the GET method makes this
            // call a search.
            var localVarPath = "/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // A GET sends no body, so this stays null.
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The content-type list is empty because a GET carries no body.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // An empty format string marks a single-valued parameter. Each filter is sent only
            // when non-null, so omitting it means no filter on that field.
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            // The server requires id_funding_account whenever id_customer_account or
            // payment_method is sent. This client does not enforce that rule, so a request lacking
            // it reaches the server.
            if (idFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_funding_account", idFundingAccount)); // query parameter
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            if (confirmationNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "confirmation_number", confirmationNumber)); // query parameter
            // The "multi" format is used for list filters, and the server ORs the values. An empty
            // list is not null, so it still goes through this call.
            if (status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "status", status)); // query parameter
            // Same multi-valued OR semantics as status.
            if (paymentScheduleType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_schedule_type", paymentScheduleType)); // query parameter
            // Same multi-valued OR semantics as status. The server expects id_funding_account
            // alongside this filter.
            if (paymentMethod != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "payment_method", paymentMethod)); // query parameter
            // Dates are passed through as given. The server expects yyyy-MM-dd, and both bounds
            // are inclusive.
            if (fromDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_date", fromDate)); // query parameter
            if (toDate != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_date", toDate)); // query parameter
            // pageSize is a string and is not checked here. When it is omitted, the server applies
            // its default of 100.
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
            // queryId ties from_index and to_index to an earlier query. Those two only page within
            // that result set when it is sent.
            if (queryId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "query_id", queryId)); // query parameter
            // No relation between fromIndex and toIndex is checked on the client.
            if (fromIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "from_index", fromIndex)); // query parameter
            if (toIndex != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "to_index", toIndex)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            // The idempotency key is required even for this read-only search.
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // A 0 here means no HTTP response was received.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // Without a factory, an error status is returned as a normal ApiResponse instead of
            // thrown.
            if (ExceptionFactory != null)
            {
                // Repeated response header names make ToDictionary throw here.
                Exception exception = ExceptionFactory("RetrievePayments", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Data is cast to PaymentsResponse, and it may be null when the body does not
            // deserialize.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Landefen.PaymentsApi.Client.Models.PaymentsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Landefen.PaymentsApi.Client.Models.PaymentsResponse)));
        }
        /// <summary>
        /// This API method is used to provide a simple and alternative form of creating payments in the API.   In this method the product on Oppwa will create a customer and a customer account on-the-fly using   a set of data provided in the request. 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        ///  <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        ///  <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="simplePaymentRequest"></param>
        /// <param name="xOPAYHeaders">This header is used when huge request headers are required to be sent through gateway. (optional)</param>
        /// <param name="traceId">Unique correlation ID to trace requests. It can be sent by the caller or generated in the gateway. (optional)</param>
        /// <returns>Task of SimplePaymentResponse</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Models.SimplePaymentResponse> SimplePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
             // saveFundingAccount comes last in the positional call, matching the optional order
             // of SimplePaymentAsyncWithHttpInfo.
             Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.SimplePaymentResponse> localVarResponse = await this.SimplePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, simplePaymentRequest, xOPAYHeaders, traceId, saveFundingAccount);
             // Only the body is returned. Status and headers need the WithHttpInfo variant.
             return localVarResponse.Data;

        }

        /// <summary>
        /// This API method is used to provide a simple and alternative form of creating payments in the API.   In this method the product on Oppwa will create a customer and a customer account on-the-fly using   a set of data provided in the request. 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        ///  <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="channel">Identifies the channel from where the request was performed.</param>
        /// <param name="clientKey">Client identification key. All credentials defined in the configuration will be available on the response header, however, only the relevant key to the particular http request will be returned.</param>
        ///  <param name="product">Used when only a specific product is being executed.</param>
        /// <param name="timestamp">Timestamp represents the instant in time the request is generated.</param>
        /// <param name="idempotentRequestKey">Idempotent requests guarantee that no two or more identical payments are generated.</param>
        /// <param name="requestorType">A unique identifier of the source of the request. It is defined during the on boarding.</param> 
        /// <param name="requestor">Identifies the user, app or process making the request.</param>
        /// <param name="simplePaymentRequest"></param>
        /// <param name="xOPAYHeaders">This header is used when huge request headers are required to be sent through gateway. (optional)</param>
        /// <param name="traceId">Unique correlation ID to trace requests. It can be sent by the caller or generated in the gateway. (optional)</param>
        /// <returns>Task of ApiResponse (SimplePaymentResponse)</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.SimplePaymentResponse>> SimplePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string traceId = null, string saveFundingAccount = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'product' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->SimplePayment");
            // verify the required parameter 'simplePaymentRequest' is set
            if (simplePaymentRequest == null)
                throw new Landefen.PaymentsApi.Client.Client.ApiException(400, "Missing required parameter 'simplePaymentRequest' when calling PaymentApi->SimplePayment");

            // POST to the collection path creates the payment. The customer and account are made
            // server-side from the request data.
            var localVarPath = "/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // This starts from the default headers, with the same duplicate-key rule as the other
            // calls: a default that shares a name with a header added below throws.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // JSON is chosen because the request model is serialized to JSON.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only JSON is accepted back, for deserialization into SimplePaymentResponse.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // save_funding_account is sent only when non-null. The string is passed through
            // unchanged.
            if (saveFundingAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "save_funding_account", saveFundingAccount)); // query parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); 
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey));
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); 
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); 
            // The idempotency key is meant to stop a retried POST from creating a second payment.
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey));
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType));
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor));
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); 
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); 
            if (simplePaymentRequest != null && simplePaymentRequest.GetType() != typeof(byte[]))
            {
                // The request is serialized to JSON text before the call.
                localVarPostBody = Configuration.ApiClient.Serialize(simplePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = simplePaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // A 0 here means no HTTP response was received.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // Without a factory, a failed creation returns normally, and callers must check
            // StatusCode.
            if (ExceptionFactory != null)
            {
                // Repeated response header names make ToDictionary throw here.
                Exception exception = ExceptionFactory("SimplePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Data is cast to SimplePaymentResponse, and it may be null for an error body.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.SimplePaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Landefen.PaymentsApi.Client.Models.SimplePaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Landefen.PaymentsApi.Client.Models.SimplePaymentResponse)));
        }
    }
}
