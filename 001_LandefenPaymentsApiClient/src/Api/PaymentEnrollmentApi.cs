using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    public class PaymentEnrollmentApi : IPaymentEnrollmentApi, IApiAccessor
    {
        private static readonly ILog log = LogManager.GetLogger<PaymentEnrollmentApi>();

        /// <summary>
        /// This default never produces an exception. Both constructors replace it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response, headers) => null;

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PaymentsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would run every handler and keep only the last one's
                // result, so reading the property throws instead. Because of this, every API call
                // throws InvalidOperationException if a combined delegate was assigned.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted and turns off the status check in every call, so error responses
            // get deserialized as if they had succeeded.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentEnrollmentApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public PaymentEnrollmentApi(String basePath)
        {
            // A new Configuration is built for this instance alone, so headers and settings on
            // Configuration.Default do not apply here.
            this.Configuration = new Configuration { BasePath = basePath };

            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentEnrollmentApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public PaymentEnrollmentApi(Configuration configuration = null)
        {
            // With no argument the shared Configuration.Default is used. Changing its headers or
            // client then affects every other instance that uses it.
            if (configuration == null) // use the default one in Configuration
                this.Configuration = Configuration.Default;
            else
                this.Configuration = configuration;

            // This runs after Configuration is set so that the default factory is installed no
            // matter which configuration was chosen.
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // The base path is read from the RestSharp client, not from a copy kept here, so it
            // follows any ApiClient swapped into Configuration afterwards.
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration{ get; set; }
        
        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // ReadOnlyDictionary wraps the live dictionary without copying it. Later changes to
            // Configuration.DefaultHeader show through, while writes through the wrapper throw
            // NotSupportedException.
            return new ReadOnlyDictionary<string, string>(this.Configuration.DefaultHeader);
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        /// <returns></returns>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // The header goes into the configuration, so every instance sharing that Configuration
            // sends it. A name that matches a per-call header makes that call's Add throw.
            this.Configuration.AddDefaultHeader(key, value);
        }

        /// <summary>
        /// mock a PBT account enrollment Mock a PBT account enrollment.  
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="managePBTRequest"></param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>PBTEnrollmentResponse</returns>
        public ApiResponse< PBTEnrollmentResponse > ManagePBTEnrollment (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, ManagePBTRequest managePBTRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // Unlike the async form, this returns the whole ApiResponse with status and headers,
             // not only Data.
             ApiResponse<PBTEnrollmentResponse> localVarResponse = ManagePBTEnrollmentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, managePBTRequest, xOPAYHeaders, traceId);
             return localVarResponse;
        }

        /// <summary>
        /// mock a PBT account enrollment Mock a PBT account enrollment.  
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="managePBTRequest"></param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>ApiResponse of PBTEnrollmentResponse</returns>
        public ApiResponse< PBTEnrollmentResponse > ManagePBTEnrollmentWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, ManagePBTRequest managePBTRequest, string xOPAYHeaders = null, string traceId = null)
        {

            var localVarPath = "/pbt";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The default headers are copied into a new dictionary for each call, so the per-call
            // headers added below never leak back into Configuration.DefaultHeader.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            // Only JSON is offered, so the serialized request model is sent as JSON.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            // When no Accept value is chosen the header is left out, and the server picks the
            // response type.
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // In the blocking form nothing checks required parameters, so a null value here just
            // leaves that header out of the request instead of throwing. Dictionary.Add throws
            // ArgumentException if Configuration.DefaultHeader already holds the same key, so a
            // default header named "channel", "client_key" or any other name added below makes
            // every call fail before it is sent.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            // A null request body is passed through as a null post body, because the blocking form
            // does not reject it.
            if (managePBTRequest != null && managePBTRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(managePBTRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = managePBTRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status is taken before the factory runs, so the code the caller sees is the HTTP
            // status even when deserialization gives null.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                // The factory sees the raw response before anything is deserialized. If it returns
                // an exception, that exception is thrown and no ApiResponse is built. If it
                // returns null, the body is deserialized whatever the status code.
                Exception exception = ExceptionFactory("ManagePBTEnrollment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Headers are turned into a dictionary a second time here. A response with a repeated
            // header name throws at this point too.
            return new ApiResponse<PBTEnrollmentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PBTEnrollmentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PBTEnrollmentResponse))
                );
            
        }

        /// <summary>
        /// mock a PBT account enrollment Mock a PBT account enrollment.  
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="managePBTRequest"></param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>Task of PBTEnrollmentResponse</returns>
        public async System.Threading.Tasks.Task<PBTEnrollmentResponse> ManagePBTEnrollmentAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, ManagePBTRequest managePBTRequest, string xOPAYHeaders = null, string traceId = null)
        {
             // Only Data is returned, so status code and headers are dropped. Data may be null if
             // the body was empty or could not be read as PBTEnrollmentsResponse.
             ApiResponse<PBTEnrollmentResponse> localVarResponse = await ManagePBTEnrollmentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, managePBTRequest, xOPAYHeaders, traceId);
             return localVarResponse.Data;

        }

        /// <summary>
        /// mock a PBT account enrollment Mock a PBT account enrollment.  
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="managePBTRequest"></param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>Task of ApiResponse (PBTEnrollmentResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PBTEnrollmentResponse>> ManagePBTEnrollmentAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, ManagePBTRequest managePBTRequest, string xOPAYHeaders = null, string traceId = null)
        {

            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentEnrollmentApi->ManagePBTEnrollment");
            // verify the required parameter 'managePBTRequest' is set
            if (managePBTRequest == null)
                throw new ApiException(400, "Missing required parameter 'managePBTRequest' when calling PaymentEnrollmentApi->ManagePBTEnrollment");

            // From here on the request is built exactly as in the blocking form. The checks above
            // only add up-front rejection of nulls.
            var localVarPath = "/pbt";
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

            // Each Add here throws ArgumentException if the copied default headers already use the
            // same name. The copy uses the default case-sensitive string comparer, so a default
            // "accept" and the "Accept" added above both go out.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel)); // header parameter
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey)); // header parameter
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product)); // header parameter
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp)); // header parameter
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey)); // header parameter
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType)); // header parameter
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor)); // header parameter
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders)); // header parameter
            if (traceId != null) localVarHeaderParams.Add("trace_id", Configuration.ApiClient.ParameterToString(traceId)); // header parameter
            if (managePBTRequest != null && managePBTRequest.GetType() != typeof(byte[]))
            {
                // At this point the body is known to be non-null, because the check above threw
                // for null.
                localVarPostBody = Configuration.ApiClient.Serialize(managePBTRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = managePBTRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status is read after the await has finished, so it comes from the completed
            // response and not from a pending task.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                // The same operation name as the blocking form is passed, so a factory cannot tell
                // the async call from the blocking one.
                Exception exception = ExceptionFactory("ManagePBTEnrollment", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<PBTEnrollmentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PBTEnrollmentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PBTEnrollmentResponse)));
            
        }

        /// <summary>
        /// Retrieve PBT enrollment details Retrieve all details for Pay By Text enrollments for a given customer 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="idCustomer">Specifies a customer ID.  </param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="idCustomerAccount">Specifies an account ID.  Used only in instances where the customer has multiple accounts. (optional)</param>
        /// <returns>PBTEnrollmentsResponse</returns>
        public ApiResponse< PBTEnrollmentsResponse > RetrievePBTs (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null)
        {
             // Here too the whole ApiResponse is returned. Only the async form unwraps Data.
             ApiResponse<PBTEnrollmentsResponse> localVarResponse = RetrievePBTsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, idCustomer, xOPAYHeaders, traceId, idCustomerAccount);
             return localVarResponse;
        }

        /// <summary>
        /// Retrieve PBT enrollment details Retrieve all details for Pay By Text enrollments for a given customer 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="idCustomer">Specifies a customer ID.  </param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="idCustomerAccount">Specifies an account ID.  Used only in instances where the customer has multiple accounts. (optional)</param>
        /// <returns>ApiResponse of PBTEnrollmentsResponse</returns>
        public ApiResponse< PBTEnrollmentsResponse > RetrievePBTsWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null)
        {

            // This is a GET with no body, so the post body stays null and only the query string
            // and headers carry data.
            var localVarPath = "/pbt/lists";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The empty list leaves the content type up to SelectHeaderContentType, because no
            // request body is sent.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // The "" prefix means no collection format is applied and the value goes out as a
            // single id_customer pair. In the blocking form a null idCustomer is simply left out
            // of the query rather than rejected.
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            // This is sent only when given. It narrows the result to one account for customers who
            // have several accounts.
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            // Each Add throws ArgumentException if the default headers already contain the same
            // name.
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

            if (ExceptionFactory != null)
            {
                // "RetrievePBTs" names the operation for the factory. Both the blocking and the
                // async forms pass this same name.
                Exception exception = ExceptionFactory("RetrievePBTs", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Headers are copied into a new dictionary. A repeated response header name throws
            // ArgumentException here.
            return new ApiResponse<PBTEnrollmentsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PBTEnrollmentsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PBTEnrollmentsResponse))
                );
            
        }

        /// <summary>
        /// Retrieve PBT enrollment details Retrieve all details for Pay By Text enrollments for a given customer 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="idCustomer">Specifies a customer ID.  </param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="idCustomerAccount">Specifies an account ID.  Used only in instances where the customer has multiple accounts. (optional)</param>
        /// <returns>Task of PBTEnrollmentsResponse</returns>
        public async System.Threading.Tasks.Task<PBTEnrollmentsResponse> RetrievePBTsAsync (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null)
        {
             // Only Data is returned, so status and headers are lost.
             ApiResponse<PBTEnrollmentsResponse> localVarResponse = await RetrievePBTsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, idCustomer, xOPAYHeaders, traceId, idCustomerAccount);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve PBT enrollment details Retrieve all details for Pay By Text enrollments for a given customer 
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Date and time the request is made (yyyyMMddHHmmss)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="idCustomer">Specifies a customer ID.  </param>
        /// <param name="xOPAYHeaders">This header provides encryption options to secure your request if the recommended TLS 1.2 encryption method is not available.  Valid values include AES256CBC, which is industry standard AES 256 bit encryption in block chain mode using a symmetric encryption technique. * SignOnly, which sign the request with a digital signature to prevent tampering with the data. Combined with HTTPS transport, this methodology provides reasonable assurance that the request came from a known user and was not modified in transit. (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="idCustomerAccount">Specifies an account ID.  Used only in instances where the customer has multiple accounts. (optional)</param>
        /// <returns>Task of ApiResponse (PBTEnrollmentsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PBTEnrollmentsResponse>> RetrievePBTsAsyncWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string idCustomer, string xOPAYHeaders = null, string traceId = null, string idCustomerAccount = null)
        {

            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling PaymentEnrollmentApi->RetrievePBTs");
            // verify the required parameter 'idCustomer' is set
            if (idCustomer == null)
                throw new ApiException(400, "Missing required parameter 'idCustomer' when calling PaymentEnrollmentApi->RetrievePBTs");

            // Past the required-parameter checks, the request is the same GET to /pbt/lists as in
            // the blocking form.
            var localVarPath = "/pbt/lists";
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

            // idCustomer is non-null at this point because of the check above, so id_customer is
            // always in the async query.
            if (idCustomer != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer", idCustomer)); // query parameter
            // id_customer_account is optional and is left out when null.
            if (idCustomerAccount != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "id_customer_account", idCustomerAccount)); // query parameter
            // The headers are added in the same order as in the blocking form. A name that
            // collides with a default header throws before the request is sent.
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
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // The status code is cast from the HttpStatusCode enum. A status of 0 can come back
            // when no HTTP response was received.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                // If the factory returns an exception, it is thrown from the awaiting method and
                // surfaces through the returned task.
                Exception exception = ExceptionFactory("RetrievePBTs", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Deserialize is given the target type, and the result is cast. A body of another
            // shape gives null or throws, depending on the ApiClient.
            return new ApiResponse<PBTEnrollmentsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PBTEnrollmentsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PBTEnrollmentsResponse)));
            
        }

    }
}
