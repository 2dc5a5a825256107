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
	public partial class PaymentApi : IPaymentApi, IApiAccessor
	{
        /// <summary>
        ///  Call _delete_ with http info to delete a payment.
        /// </summary>
        /// <param name="channel">HTTP Header with value from list</param> 
        /// <param name="clientKey">Test API key</param> 
        /// <param name="product">HTTP Header with value from list</param> 
        /// <param name="timestamp">It contains time request created. It shoud be in format: yyyy-mm-ddTHH:mm:ss+00:00</param> 
        /// <param name="idempotentRequestKey">Idempotent Request Key</param> 
        /// <param name="requestorType">HTTP Header with ORG value</param> 
        /// <param name="requestor">HTTP Header with value site name</param> 
        /// <param name="ID_PAYMENT">Unique Payment Order ID</param> 
        /// <param name="ID_CUSTOMER">Unique Payment Order ID</param> 
        /// <param name="deletePaymentRequest">Details of the payment</param> 
        /// <param name="xOPAYHeaders">Comma seperated custom_timestamp,channel,product,client_key,timestamp,idempotent_request_key,requestor_type,requestor</param> (optional)
        /// <param name="traceId">Trace ID to track request and response</param> (optional)
        /// <returns>Task of <see cref="ApiResponse<DeleteResponse>"/></returns>
        public async Task<ApiResponse<DeleteResponse>> DeletePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'ID_PAYMENT' is set
            if (ID_PAYMENT == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYMENT' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'ID_CUSTOMER' is set
            if (ID_CUSTOMER == null)
                throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling PaymentApi->DeletePayment");
            // verify the required parameter 'deletePaymentRequest' is set
            if (deletePaymentRequest == null)
                throw new ApiException(400, "Missing required parameter 'deletePaymentRequest' when calling PaymentApi->DeletePayment");

            // The {ID_CUSTOMER} and {ID_PAYMENT} placeholders are filled from localVarPathParams
            // by key, so the keys added below must match these names exactly, including case.
            var localVarPath = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The header map starts as a copy of Configuration.DefaultHeader, so the Add calls
            // below throw ArgumentException if a default header already uses one of the same
            // names, such as "Accept" or "channel". The copy keeps per-call headers out of the
            // shared defaults.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // The choice of Content-Type is left to the client's SelectHeaderContentType from this
            // single JSON option, and the result is passed to CallApiAsync rather than put in the
            // header map.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // An Accept header is added only when SelectHeaderAccept returns a value. A null
            // result leaves Accept to the defaults or the client.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // Every required value was already rejected above when null, so each of these Adds
            // runs for every call that reaches this point. ParameterToString turns the value into
            // the text substituted into the path or header.
            if (ID_PAYMENT != null) localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            // The customer id fills the first path segment and the payment id the second. Swapping
            // the two arguments still produces a valid-looking URL for a different resource.
            if (ID_CUSTOMER != null) localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            // The wire header names are snake_case ("client_key", "idempotent_request_key",
            // "requestor_type", "trace_id") and differ from the C# parameter names. The service
            // matches the header names, so they must not be renamed with the parameters.
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            // The timestamp is sent exactly as given. The format described for it in the parameter
            // documentation is not checked here.
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // The two optional headers are sent only when supplied. An empty string is still sent
            // as an empty header, while null omits the header entirely.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // A request model is serialized to a string body with the client's serializer.
            // Otherwise the value is passed through unchanged as the raw body.
            if (deletePaymentRequest != null && deletePaymentRequest.GetType() != typeof(byte[]))
            {
                // Serialization happens before the call, so a serializer failure throws here and
                // no request is sent.
                localVarPostBody = Configuration.ApiClient.Serialize(deletePaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = deletePaymentRequest; // byte array
            }

            // make the HTTP request
            RestSharp.IRestResponse localVarResponse = (RestSharp.IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Only the ExceptionFactory decides whether a status is an error. If no factory is
            // configured, or it returns null, a 4xx or 5xx reply falls through and is returned
            // like a success.
            int localVarStatusCode = (int) localVarResponse.StatusCode;
                        if (ExceptionFactory != null)
            {
                // The operation name "DeletePayment" is the key the factory sees. Renaming it
                // changes which error handling applies without any compile error.
                Exception exception = ExceptionFactory("DeletePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }
            
            // ToDictionary throws ArgumentException if the response repeats a header name, and
            // that happens even after the ExceptionFactory check has passed. Header values are
            // flattened with ToString, so a null value would throw NullReferenceException here.
            return new ApiResponse<DeleteResponse>(localVarStatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()), (DeleteResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(DeleteResponse)));
            
        }

        /// <summary>
        /// Delete a  recorded payment.
        /// </summary>
        /// <param name="channel">HTTP Header with value from list</param> 
        /// <param name="clientKey">Test API key</param> 
        /// <param name="product">HTTP Header with value from list</param> 
        /// <param name="timestamp">It contains time request created. It shoud be in format: yyyy-mm-ddTHH:mm:ss+00:00</param> 
        /// <param name="idempotentRequestKey">Idempotent Request Key</param> 
        /// <param name="requestorType">HTTP Header with ORG value</param> 
        /// <param name="requestor">HTTP Header with value site name</param> 
        /// <param name="ID_PAYMENT">Unique Payment Order ID</param> 
        /// <param name="deleteRecordedPaymentRequest">Details of the payment</param> 
        /// <param name="xOPAYHeaders">Comma seperated custom_timestamp,channel,product,client_key,timestamp,idempotent_request_key,requestor_type,requestor</param> (optional)
        /// <param name="traceId">Trace ID to track request and response</param> (optional)
        /// <returns>Task of void</returns>
        public async Task DeleteRecordPaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, DeleteRecordedPaymentRequest deleteRecordedPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // The ApiResponse is discarded. Errors surface only as exceptions from the
             // WithHttpInfo call, so with no ExceptionFactory a failed delete completes silently.
             await DeleteRecordPaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, deleteRecordedPaymentRequest, xOPAYHeaders, traceId);

        }

        /// <summary>
        ///  Call _delete_ with http info to delete a recorded payment.
        /// </summary>
        /// <param name="channel">HTTP Header with value from list</param> 
        /// <param name="clientKey">Test API key</param> 
        /// <param name="product">HTTP Header with value from list</param> 
        /// <param name="timestamp">It contains time request created. It shoud be in format: yyyy-mm-ddTHH:mm:ss+00:00</param> 
        /// <param name="idempotentRequestKey">Idempotent Request Key</param> 
        /// <param name="requestorType">HTTP Header with ORG value</param> 
        /// <param name="requestor">HTTP Header with value site name</param> 
        /// <param name="ID_PAYMENT">Unique Payment Order ID</param> 
        /// <param name="deleteRecordedPaymentRequest">Details of the payment</param> 
        /// <param name="xOPAYHeaders">Comma seperated custom_timestamp,channel,product,client_key,timestamp,idempotent_request_key,requestor_type,requestor</param> (optional)
        /// <param name="traceId">Trace ID to track request and response</param> (optional)
        /// <returns>Task of <see cref="ApiResponse<Object>"/></returns>
        public async Task<ApiResponse<Object>> DeleteRecordPaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, DeleteRecordedPaymentRequest deleteRecordedPaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'ID_PAYMENT' is set
            if (ID_PAYMENT == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYMENT' when calling PaymentApi->DeleteRecordPayment");
            // verify the required parameter 'deleteRecordedPaymentRequest' is set
            if (deleteRecordedPaymentRequest == null)
                throw new ApiException(400, "Missing required parameter 'deleteRecordedPaymentRequest' when calling PaymentApi->DeleteRecordPayment");

            // The {ID_PAYMENT} placeholder must match the path parameter key added below. This
            // route has no customer segment, unlike the other two calls.
            var localVarPath = "/recordedpayments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // This map starts as a copy of Configuration.DefaultHeader, so a default header with
            // the same name as any header added below makes Dictionary.Add throw ArgumentException
            // before the request is sent.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // The body is declared as JSON, and the result goes to CallApiAsync with the
            // serialized model.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // Only ID_PAYMENT goes into the path for recorded payments.
            if (ID_PAYMENT != null) localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // X-OPAY-Headers is added only when the caller passes it. Its comma-separated value is
            // forwarded unchanged.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // The request model is serialized to the body even though this is a DELETE, and the
            // service reads the payment details from that body.
            if (deleteRecordedPaymentRequest != null && deleteRecordedPaymentRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(deleteRecordedPaymentRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = deleteRecordedPaymentRequest; // byte array
            }

            // make the HTTP request
            RestSharp.IRestResponse localVarResponse = (RestSharp.IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // If ExceptionFactory is unset or returns null, failed HTTP statuses do not throw, and
            // the caller must inspect StatusCode itself.
            int localVarStatusCode = (int) localVarResponse.StatusCode;
                        if (ExceptionFactory != null)
            {
                // The "DeleteRecordPayment" string is passed to the factory to identify the
                // operation, and it must stay in step with whatever the factory matches on.
                Exception exception = ExceptionFactory("DeleteRecordPayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }
            
            // The reply body is never deserialized and Data is always null. Callers get only the
            // status code and headers, so any body the service returns for this call is dropped.
            return new ApiResponse<Object>(localVarStatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()), null);
            
        }

        /// <summary>
        /// Get the details of the payment. You will receive a unique Payment ID and Payment Link as a response to payment register in this API. Payment Link is needed to initiate a payment session. Customers can only make a payment from a valid HTTPS payment link obtained from the merchant&#x27;s backend.
        /// </summary>
        /// <param name="channel">HTTP Header with value from list</param> 
        /// <param name="clientKey">Test API key</param> 
        /// <param name="product">HTTP Header with value from list</param> 
        /// <param name="timestamp">It contains time request created. It shoud be in format: yyyy-mm-ddTHH:mm:ss+00:00</param> 
        /// <param name="idempotentRequestKey">Idempotent Request Key</param> 
        /// <param name="requestorType">HTTP Header with ORG value</param> 
        /// <param name="requestor">HTTP Header with value site name</param> 
        /// <param name="ID_PAYMENT">Unique Payment Order ID</param> 
        /// <param name="ID_CUSTOMER">Unique Payment Order ID</param> 
        /// <param name="xOPAYHeaders">Comma seperated custom_timestamp,channel,product,client_key,timestamp,idempotent_request_key,requestor_type,requestor</param> (optional)
        /// <param name="traceId">Trace ID to track request and response</param> (optional)
        /// <returns>Task of PaymentResponse</returns>
        public async Task<PaymentResponse> GetPaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
             ApiResponse<PaymentResponse> localVarResponse = await GetPaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders, traceId);
             // Only Data is passed on, and the status code and headers are lost. With no
             // ExceptionFactory, an error reply returns whatever deserialization yields, possibly
             // null, rather than throwing.
             return localVarResponse.Data;

        }

        /// <summary>
        ///  Call _get_ with http info to get the details of the payment. You will receive a unique Payment ID and Payment Link as a response to payment register in this API. Payment Link is needed to initiate a payment session. Customers can only make a payment from a valid HTTPS payment link obtained from the merchant&#x27;s backend.
        /// </summary>
        /// <param name="channel">HTTP Header with value from list</param> 
        /// <param name="clientKey">Test API key</param> 
        /// <param name="product">HTTP Header with value from list</param> 
        /// <param name="timestamp">It contains time request created. It shoud be in format: yyyy-mm-ddTHH:mm:ss+00:00</param> 
        /// <param name="idempotentRequestKey">Idempotent Request Key</param> 
        /// <param name="requestorType">HTTP Header with ORG value</param> 
        /// <param name="requestor">HTTP Header with value site name</param> 
        /// <param name="ID_PAYMENT">Unique Payment Order ID</param> 
        /// <param name="ID_CUSTOMER">Unique Payment Order ID</param> 
        /// <param name="xOPAYHeaders">Comma seperated custom_timestamp,channel,product,client_key,timestamp,idempotent_request_key,requestor_type,requestor</param> (optional)
        /// <param name="traceId">Trace ID to track request and response</param> (optional)
        /// <returns>Task of <see cref="ApiResponse<PaymentResponse>"/></returns>
        public async Task<ApiResponse<PaymentResponse>> GetPaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->GetPayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->GetPayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->GetPayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->GetPayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->GetPayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->GetPayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->GetPayment");
            // verify the required parameter 'ID_PAYMENT' is set
            if (ID_PAYMENT == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYMENT' when calling PaymentApi->GetPayment");
            // verify the required parameter 'ID_CUSTOMER' is set
            if (ID_CUSTOMER == null)
                throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling PaymentApi->GetPayment");

            // This is the same route as DeletePayment. Only the HTTP method tells the two
            // operations apart.
            var localVarPath = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Headers added here go into a copy of Configuration.DefaultHeader. A name that
            // already exists among the defaults, such as "Accept" or "trace_id", makes the Add
            // below throw instead of overriding the default.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The empty list reflects that this GET sends no body. What SelectHeaderContentType
            // returns for an empty list is decided by the client.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // A null selection means no Accept header is added here, so it does not collide with a
            // default one.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // The same idempotency and identity headers are required on this read as on the
            // deletes.
            if (ID_PAYMENT != null) localVarPathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            if (ID_CUSTOMER != null) localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            // The optional headers are left out for null and sent for any other value, including
            // an empty string.
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter

            // make the HTTP request
            RestSharp.IRestResponse localVarResponse = (RestSharp.IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // An error status reaches the caller as a normal response unless ExceptionFactory
            // turns it into an exception.
            int localVarStatusCode = (int) localVarResponse.StatusCode;
                        if (ExceptionFactory != null)
            {
                // "GetPayment" tells the factory which operation failed, and the headers are
                // converted before the check, so duplicate header names throw even for a reply the
                // factory would accept.
                Exception exception = ExceptionFactory("GetPayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }
            
            // A header name repeated in the response makes ToDictionary throw here. The
            // PaymentResponse is whatever the client's Deserialize produces from the raw reply,
            // and it may be null if the body is empty.
            return new ApiResponse<PaymentResponse>(localVarStatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()), (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));
            
        }
    }

}
