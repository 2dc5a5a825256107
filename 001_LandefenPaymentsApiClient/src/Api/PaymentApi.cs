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
    public partial class PaymentApi : IPaymentApi, IApiAccessor
    {
        /// <summary>
        /// Deletes a recorded payment.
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
        /// <param name="deleteRecordedPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<Object> DeleteRecordPayment (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, DeleteRecordedPaymentRequest deleteRecordedPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             ApiResponse<Object> localVarResponse = DeleteRecordPaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, deleteRecordedPaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// Deletes a recorded payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="deleteRecordedPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<Object> DeleteRecordPaymentWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, DeleteRecordedPaymentRequest deleteRecordedPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/recordedpayments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The header map is a copy of Configuration.DefaultHeader. Every later Add on this map
            // throws ArgumentException if the key is already present. If the defaults already hold
            // "Accept", "channel", "client_key" or any other header this method adds, the call
            // fails before any request is sent.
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
            if (!string.IsNullOrEmpty(ID_PAYMENT))
            {
                localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_PAYMENT when calling DeleteRecordPayment");
                throw new ApiException(400, "Missing the required parameter ID_PAYMENT when calling DeleteRecordPayment");
            }
            // Header names are sent exactly as written here, such as "client_key" and
            // "X-OPAY-Headers". The values pass through ParameterToString first.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // A non-null request model is serialized here and sent as the body. When the request
            // is null, the else branch passes null through, and CallApi receives no body for the
            // DELETE.
            if (deleteRecordedPaymentRequest != null && deleteRecordedPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(deleteRecordedPaymentRequest); // http body (model) parameter
            }
            else
            {
                // Only a null request reaches this branch with the declared parameter type, so the
                // body stays null.
                localVarPostBody = deleteRecordedPaymentRequest; // byte array
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The HttpStatusCode enum is cast to its numeric value, for example 204 for NoContent.
            // That number is what ApiResponse stores.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // ExceptionFactory sees the raw response before any result is built, so it decides
            // which status codes end in an exception. When it is null, or returns null, every
            // status code, including error codes, is returned to the caller as an ApiResponse.
            if (ExceptionFactory != null)
            {
                // The header dictionary is built with ToDictionary, which throws ArgumentException
                // if the response carries two headers with the same Name. Each value is flattened
                // with ToString.
                Exception exception = ExceptionFactory("DeleteRecordPayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // A delete has no decoded result, so Data is always null here. Only the status code
            // and the headers carry information.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<Object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Retrieves a payment of a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<PaymentResponse> GetPayment (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
             // Unlike GetPaymentAsync, this synchronous form returns the whole ApiResponse, with
             // status and headers, not only the decoded PaymentResponse.
             ApiResponse<PaymentResponse> localVarResponse = GetPaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// Retrieves a payment of a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_PAYMENT"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<PaymentResponse> GetPaymentWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            // Both placeholders must be filled from localVarPathParams. The two checks below
            // guarantee both keys exist before the request is made.
            var localVarPath = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The list of content types is empty because a GET carries no body. The choice of
            // Content-Type is left to SelectHeaderContentType for that empty list.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // verify the required parameter 'ID_PAYMENT' is set
            if (!string.IsNullOrEmpty(ID_PAYMENT))
            {
                localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            }
            else
            {
                // An empty or null id is logged and then rejected locally with status 400. No HTTP
                // request is made, so this 400 never comes from the server.
                log.Error("Missing the required parameter ID_PAYMENT when calling GetPayment");
                throw new ApiException(400, "Missing the required parameter ID_PAYMENT when calling GetPayment");
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling GetPayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling GetPayment");
            }
            // Header arguments that are null are left out of the request. An empty string is not
            // null, so it is still sent as a header with an empty value.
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
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // The factory is consulted before Deserialize, so an exception thrown here means the
            // body is never decoded.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The body is decoded as PaymentResponse whatever the status code is, whenever the
            // factory did not throw. Data is whatever Deserialize yields for that body.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));
            
        }

        /// <summary>
        /// Records a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="recordPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of RecordedPaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse> RecordPayment (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, RecordPaymentRequest recordPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // The synchronous form returns the full ApiResponse, whereas RecordPaymentAsync
             // returns only the decoded Data.
             ApiResponse<RecordedPaymentResponse> localVarResponse = RecordPaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, recordPaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// Records a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="recordPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of RecordedPaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse> RecordPaymentWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, RecordPaymentRequest recordPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // Each call builds its own path, parameter, header and body collections, so nothing
            // carries over between requests. Only the header map starts from
            // Configuration.DefaultHeader; it is copied into a new dictionary, so adding per-call
            // headers leaves the shared defaults unchanged.
            var localVarPath = "/recordedpayments";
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

            // There is no required-parameter check in this method. Every header is optional in the
            // sense that a null value is simply skipped.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // A non-null RecordPaymentRequest is serialized to the body. Null falls to the else
            // branch, and the POST is then sent with no body.
            if (recordPaymentRequest != null && recordPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(recordPaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = recordPaymentRequest; // byte array
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // The factory decides on failure before the response is turned into a
            // RecordedPaymentResponse.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RecordPayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The body is decoded as RecordedPaymentResponse whenever no exception was thrown,
            // independent of the status code.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (RecordedPaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(RecordedPaymentResponse)));
            
        }

        /// <summary>
        /// Records a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="recordPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>Task of RecordedPaymentResponse</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Models.RecordedPaymentResponse> RecordPaymentAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, RecordPaymentRequest recordPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // Only Data is passed back; the status and headers from the ApiResponse are
             // discarded.
             Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse> localVarResponse = await RecordPaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, recordPaymentRequest, xOPAYHeaders, traceId);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Records a payment.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="recordPaymentRequest"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>Task of ApiResponse (RecordedPaymentResponse)</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse>> RecordPaymentAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, RecordPaymentRequest recordPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // This mirrors RecordPaymentWithHttpInfo, so the two must be kept in step when headers
            // or the body rule change.
            var localVarPath = "/recordedpayments";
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

            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // Same body rule as the synchronous form: serialize when the request is non-null,
            // otherwise send null.
            if (recordPaymentRequest != null && recordPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(recordPaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = recordPaymentRequest; // byte array
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // The factory runs before decoding, so a thrown exception replaces the ApiResponse.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RecordPayment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new Landefen.PaymentsApi.Client.Client.ApiResponse<RecordedPaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (RecordedPaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(RecordedPaymentResponse)));
            
        }

        /// <summary>
        /// Retrieves the payment of a fee.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestorType"></param>
        /// <param name="requestor"></param>
        /// <param name="ID_FEE"></param>
        /// <param name="ID_CUSTOMER"></param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="traceId"></param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public Landefen.PaymentsApi.Client.Client.ApiResponse<PaymentResponse> RetrieveFeePayment (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
             // This method only delegates and returns the full ApiResponse. Id validation and
             // header building happen in RetrieveFeePaymentWithHttpInfo.
             ApiResponse<PaymentResponse> localVarResponse = RetrieveFeePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FEE, ID_CUSTOMER, xOPAYHeaders, traceId);
             return localVarResponse;
        }
    }
}
