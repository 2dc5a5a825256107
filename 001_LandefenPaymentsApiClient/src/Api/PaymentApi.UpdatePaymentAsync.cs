using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class PaymentApi : IPaymentApi
    {
        /// <summary>
        /// Update Payment Update the specific payment identified by the identifier within the reference corresponding to the Customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ID_PAYMENT">Payment identifier.</param>
        /// <param name="ID_CUSTOMER">Customer identifier.</param>
        /// <param name="channel">Channel performing the request.</param>
        /// <param name="clientKey">Identifies the request of a customer. To be considered valid, this key must be present in collection.</param>
        /// <param name="product">Product invoking payments service.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">Performs idempotency verification.</param>
        /// <param name="requestorType">(USER, SYSTEM) Type of requestor invoking the payment.</param>
        /// <param name="requestor">Identifier of the user or system that invokes the payment request.</param>
        /// <param name="updatePaymentRequest">Request to update an existing payment.</param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId"> (optional)</param>
        /// <returns>Task of ApiResponse (PaymentResponse)</returns>
        public async System.Threading.Tasks.Task<Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse>> UpdatePaymentAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_PAYMENT, string ID_CUSTOMER, Landefen.PaymentsApi.Client.Models.UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // verify the required parameter 'channel' is set
             if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'clientKey' is set
             if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'product' is set
             if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'timestamp' is set
             if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'idempotentRequestKey' is set
             if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'requestorType' is set
             if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'requestor' is set
             if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'ID_PAYMENT' is set
             if (ID_PAYMENT == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYMENT' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'ID_CUSTOMER' is set
             if (ID_CUSTOMER == null)
                throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling PaymentApi->UpdatePayment");
             // verify the required parameter 'updatePaymentRequest' is set
             if (updatePaymentRequest == null)
                throw new ApiException(400, "Missing required parameter 'updatePaymentRequest' when calling PaymentApi->UpdatePayment");
    
            // The placeholders are replaced by the pathParams entries with the same names. Each
            // key added below must match its placeholder exactly, including case.
            var path = "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}";
    
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Starts from a copy of Configuration.DefaultHeader, so the defaults are not changed
            // by this call. Dictionary.Add throws ArgumentException on a duplicate key, so a
            // default header named "Accept", "channel" or any other name added below makes this
            // call fail.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new List<KeyValuePair<String, String>>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
    
            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json"
            };
            // The JSON body depends on this content type. Changing it without changing how the
            // body is serialized would send a mismatched request.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
    
            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // A null result leaves Accept out, so the service's default response type applies.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
    
            // The null checks on the required arguments are already guaranteed by the checks
            // above. They only matter for the optional xOPAYHeaders and traceId, which are sent
            // only when given.
            if (ID_PAYMENT != null) pathParams.Add("ID_PAYMENT", Configuration.ApiClient.ParameterToString(ID_PAYMENT)); // path parameter
            if (ID_CUSTOMER != null) pathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            if (channel != null) headerParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
// Header names on the wire use snake_case ("client_key", "idempotent_request_key",
// "requestor_type", "trace_id"), while the C# names use camelCase. Renaming an argument must not
// change these strings.
if (clientKey != null) headerParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
if (product != null) headerParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
if (timestamp != null) headerParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
if (idempotentRequestKey != null) headerParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
if (requestorType != null) headerParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
if (requestor != null) headerParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
if (xOPAYHeaders != null) headerParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
if (traceId != null) headerParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // Only a byte array skips serialization and is sent as is. Every other model is turned
            // into a string first. The null branch can't be reached here because the argument was
            // checked above.
            if (updatePaymentRequest != null && updatePaymentRequest.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(updatePaymentRequest); // http body (model) parameter
            }
            else
            {
                postBody = updatePaymentRequest; // byte array
            }
            

    
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.PUT,
                queryParams, postBody, headerParams, formParams, fileParams, pathParams,
                httpContentType);
    
            // The status is read before the exception check so that it reflects the raw response
            // even when no exception is produced.
            int statusCode = (int)response.StatusCode;
    
            // The status code alone never causes a throw in this method. Only ExceptionFactory can
            // turn an error response into an exception. If ExceptionFactory is null, a 4xx or 5xx
            // reply is still deserialized and returned.
            if (ExceptionFactory != null)
            {
                // ToDictionary throws on duplicate names, so a response with the same header
                // repeated (for example two Set-Cookie lines) makes this throw ArgumentException.
                // The same applies to the return below.
                Exception exception = ExceptionFactory("UpdatePayment", response, response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // The body is deserialized as PaymentResponse whatever the status is. If the error
            // payload has a different shape, fields can be left at their defaults.
            return new Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Landefen.PaymentsApi.Client.Models.PaymentResponse) Configuration.ApiClient.Deserialize(response, typeof(Landefen.PaymentsApi.Client.Models.PaymentResponse)));
            
        }
    }
}
