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
    public class PaymentAuthorizationApi
    {
        private static readonly ILog log = LogManager.GetLogger<PaymentAuthorizationApi>();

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
        /// Initializes a new instance of the <see cref="PaymentAuthorizationApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public PaymentAuthorizationApi(Configuration configuration = null)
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
        /// Creates a payment authorization.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="createPaymentAuthorizationRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>ApiResponse of PaymentAuthorizationResponse</returns>
        public ApiResponse<PaymentAuthorizationResponse> CreatePaymentAuthorization (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, CreatePaymentAuthorizationRequest createPaymentAuthorizationRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/paymentauthorizations";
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
            if (createPaymentAuthorizationRequest != null && createPaymentAuthorizationRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(createPaymentAuthorizationRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = createPaymentAuthorizationRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreatePaymentAuthorization", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PaymentAuthorizationResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentAuthorizationResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentAuthorizationResponse)));
        }

        /// <summary>
        /// Cancels a payment authorization of a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="ID_CUSTOMER">Specifies a customer ID.  </param>
        /// <param name="ID_AUTHORIZATION">Specifies a payment authorization ID.  </param>
        /// <param name="cancelPaymentAuthorizationRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> CancelPaymentAuthorization (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, string ID_AUTHORIZATION, CancelPaymentAuthorizationRequest cancelPaymentAuthorizationRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/paymentauthorizations/{ID_AUTHORIZATION}";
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
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling CancelPaymentAuthorization");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling CancelPaymentAuthorization");
            }
            // verify the required parameter 'ID_AUTHORIZATION' is set
            if (!string.IsNullOrEmpty(ID_AUTHORIZATION))
            {
                localVarPathParams.Add("ID_AUTHORIZATION", Configuration.ApiClient.ParameterToString(ID_AUTHORIZATION)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_AUTHORIZATION when calling CancelPaymentAuthorization");
                throw new ApiException(400, "Missing the required parameter ID_AUTHORIZATION when calling CancelPaymentAuthorization");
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
            if (cancelPaymentAuthorizationRequest != null && cancelPaymentAuthorizationRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(cancelPaymentAuthorizationRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = cancelPaymentAuthorizationRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CancelPaymentAuthorization", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }
    }
}
