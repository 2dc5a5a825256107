using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Common.Logging;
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
        /// The logger is static, so one instance is shared by every PaymentApi. It records only the
        /// missing-id errors in update and delete.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger<PaymentApi>();

        /// <summary>
        /// Creates and updates payment.  Can only be used for a new payment, for an update (partial payment) or a reprocess.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Request timestamp.</param>
        /// <param name="idempotentRequestKey">Idempotent Request Key #guid.</param>
        /// <param name="requestorType">Requestor Indicator such ias ID_AGENT or ID_CUSTOMER.</param>
        /// <param name="requestor">Requestor ID.  Agent number or Customer ID</param>
        /// <param name="ID_PAYMENT">unique id of the payment</param>
        /// <param name="ID_CUSTOMER">unique id of the customer for whom to get the payment</param>
        /// <param name="updatePaymentRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Universal request tracing id #guid (optional)</param>        
        /// <returns>PaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<PaymentResponse> UpdatePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            
            // The placeholders {ID_CUSTOMER} and {ID_PAYMENT} are filled from localVarPathParams
            // by matching keys. The keys added below must match these names exactly.
            var localVarPath = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The header dictionary starts as a copy of Configuration.DefaultHeader, so headers
            // added for this call do not leak into the shared defaults. Every later header is
            // added with Add, which throws ArgumentException if the key already exists. A default
            // header named "Accept", "channel", "trace_id" or any other key used below therefore
            // makes this call fail before any request is sent.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;
            
            
            
            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // The selected Content-Type is not put in the header dictionary. It is passed to
            // CallApi separately with the body.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);
            
            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added only when SelectHeaderAccept returns a non-null value. Otherwise no
            // Accept header is sent.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            // An empty ID_PAYMENT is rejected as well as a null one, because it would leave an
            // empty segment in the path, as in "/customers/42/payments/". The error is logged and
            // thrown as ApiException 400 from the client itself, so no HTTP request is made and
            // the 400 does not come from the server.
            if (String.IsNullOrEmpty(ID_PAYMENT))
            {
                log.Error("Missing the required parameter ID_PAYMENT when calling UpdatePayment");
                throw new ApiException(400, "Missing the required parameter ID_PAYMENT when calling UpdatePayment");
            }
            else
            {
                // ParameterToString converts the id before it is placed in the path. The check
                // above guarantees the value is neither null nor empty.
                localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT));
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (String.IsNullOrEmpty(ID_CUSTOMER))
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling UpdatePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling UpdatePayment");
            }
            else
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER));
            }
            
            
            // Headers are null-checked only: a null value is left out of the request, while an
            // empty string is still sent as an empty header value. Update does not require these
            // headers, so a call can go out without, for example, idempotent_request_key.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // A null update request reaches the else branch, so the PUT is sent with no body.
            if (updatePaymentRequest != null && updatePaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(updatePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = updatePaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.PUT, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The HttpStatusCode enum is cast to its numeric value, for example
            // HttpStatusCode.NotFound becomes 404.
            int localVarStatusCode = (int) localVarResponse.StatusCode;
            
            // Only the ExceptionFactory decides which responses count as errors. When it is null,
            // every response is returned normally, including 4xx and 5xx responses, and callers
            // must then inspect StatusCode. A factory that returns null for a response also lets
            // it through.
            if (ExceptionFactory != null)
            {
                // The header list is converted with ToDictionary, which throws ArgumentException
                // if the response repeats a header name. The same conversion runs again when the
                // result is built.
                Exception exception = ExceptionFactory("UpdatePayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The status code and the response headers are returned alongside the data. The body
            // is deserialized as PaymentResponse whatever the status, and the result is cast
            // directly, so a deserializer that returns another type would raise
            // InvalidCastException.
            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));
            
        }

        /// <summary>
        /// Creates a payment for a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="createPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId">(optional)</param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public ApiResponse<PaymentResponse> CreatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             ApiResponse<PaymentResponse> localVarResponse = CreatePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// Creates a payment for a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="createPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId">(optional)</param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public ApiResponse<PaymentResponse> CreatePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/payments";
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

            // verify the required parameter 'ID_CUSTOMER' is set
            if (String.IsNullOrEmpty(ID_CUSTOMER))
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling CreatePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling CreatePayment");
            }
            else
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER));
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

            if (createPaymentRequest != null && createPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(createPaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = createPaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreatePayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));
        }

        /// <summary>
        /// Creates and updates payment.  Can only be used for a new payment, for an update (partial payment) or a reprocess.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Request timestamp.</param>
        /// <param name="idempotentRequestKey">Idempotent Request Key #guid.</param>
        /// <param name="requestorType">Requestor Indicator such ias ID_AGENT or ID_CUSTOMER.</param>
        /// <param name="requestor">Requestor ID.  Agent number or Customer ID</param>
        /// <param name="ID_CUSTOMER">unique id of the customer for whom to create the payment</param>
        /// <param name="createPaymentRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Universal request tracing id #guid (optional)</param>
        /// <returns>Task of PaymentResponse</returns>
        public async System.Threading.Tasks.Task<PaymentResponse> CreatePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // Only Data is returned, so the status code and headers are lost. Callers that need
             // them should use CreatePaymentAsyncWithHttpInfo.
             ApiResponse<PaymentResponse> localVarResponse = await CreatePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Creates and updates payment.  Can only be used for a new payment, for an update (partial payment) or a reprocess.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Request timestamp.</param>
        /// <param name="idempotentRequestKey">Idempotent Request Key #guid.</param>
        /// <param name="requestorType">Requestor Indicator such ias ID_AGENT or ID_CUSTOMER.</param>
        /// <param name="requestor">Requestor ID.  Agent number or Customer ID</param>
        /// <param name="ID_CUSTOMER">unique id of the customer for whom to create the payment</param>
        /// <param name="createPaymentRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Universal request tracing id #guid (optional)</param>
        /// <returns>Task of ApiResponse (PaymentResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PaymentResponse>> CreatePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {

            // Create checks each required argument for null only, and checks them before any
            // request state is built. Unlike update and delete, empty strings pass, and a failure
            // throws without writing to the log.
            if (channel == null) throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->CreatePayment");
            if (clientKey == null) throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->CreatePayment");
            if (product == null) throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->CreatePayment");
            if (timestamp == null) throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->CreatePayment");
            if (idempotentRequestKey == null) throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->CreatePayment");
            if (requestorType == null) throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->CreatePayment");
            if (requestor == null) throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->CreatePayment");
            if (ID_CUSTOMER == null) throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling PaymentApi->CreatePayment");
            // Because a null request is rejected here, the body below is always serialized for
            // create.
            if (createPaymentRequest == null) throw new ApiException(400, "Missing required parameter 'createPaymentRequest' when calling PaymentApi->CreatePayment");
            
            // The {ID_CUSTOMER} placeholder is replaced from the path parameter with the same key.
            // Create has no payment id in the path.
            var localVarPath = "/customers/{ID_CUSTOMER}/payments";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // A copy of the default headers is made per call, so additions here stay local to this
            // request. Add throws if a default header already uses one of the names added below,
            // such as "Accept" or "client_key".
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
            // A non-null Accept value is added with Add, so a default header named "Accept" makes
            // this line throw.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            // The key "ID_CUSTOMER" must match the placeholder in localVarPath, or the template
            // text is left in the URL.
            if (ID_CUSTOMER != null) localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            // The required values were already null-checked above, so they are all sent. Only
            // xOPAYHeaders and traceId can be left out here.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // Serialization turns the model into the JSON body that matches the Content-Type
            // chosen above.
            if (createPaymentRequest != null && createPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(createPaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = createPaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;
            
            // When ExceptionFactory is null, error status codes are not thrown. They come back
            // inside the ApiResponse, and Data may then be null or only partly filled.
            if (ExceptionFactory != null)
            {
                // The operation name passed here is "CreatePayment", which differs from the
                // "PaymentApi->CreatePayment" form used in the validation messages above.
                Exception exception = ExceptionFactory("CreatePayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));
            
        }

        /// <summary>
        /// Deletes a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="deletePaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId">(optional)</param>
        /// <returns>ApiResponse of DeleteResponse</returns>
        public ApiResponse<DeleteResponse> DeletePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             ApiResponse<DeleteResponse> localVarResponse = DeletePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// Deletes a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="deletePaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId">(optional)</param>
        /// <returns>ApiResponse of DeleteResponse</returns>
        public ApiResponse<DeleteResponse> DeletePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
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

            // verify the required parameter 'ID_PAYMENT' is set
            if (String.IsNullOrEmpty(ID_PAYMENT))
            {
                log.Error("Missing the required parameter ID_PAYMENT when calling DeletePayment");
                throw new ApiException(400, "Missing the required parameter ID_PAYMENT when calling DeletePayment");
            }
            else
            {
                localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT));
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (String.IsNullOrEmpty(ID_CUSTOMER))
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling DeletePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling DeletePayment");
            }
            else
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER));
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

            if (deletePaymentRequest != null && deletePaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(deletePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = deletePaymentRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<DeleteResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (DeleteResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(DeleteResponse)));
        }

        /// <summary>
        /// Deletes a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp">Request timestamp.</param>
        /// <param name="idempotentRequestKey">Idempotent Request Key #guid.</param>
        /// <param name="requestorType">Requestor Indicator such ias ID_AGENT or ID_CUSTOMER.</param>
        /// <param name="requestor">Requestor ID.  Agent number or Customer ID</param>
        /// <param name="ID_PAYMENT">unique id of the payment</param>
        /// <param name="ID_CUSTOMER">unique id of the customer for whom to delete the payment</param>
        /// <param name="deletePaymentRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Universal request tracing id #guid (optional)</param>
        /// <returns>Task of DeleteResponse</returns>
        public async System.Threading.Tasks.Task<DeleteResponse> DeletePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // Only the DeleteResponse body is returned. The status code and headers stay in the
             // ApiResponse from DeletePaymentAsyncWithHttpInfo.
             ApiResponse<DeleteResponse> localVarResponse = await DeletePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse.Data;

        }

    }
}
