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
    public class CustomerAccountApi
    {
        private static readonly ILog log = LogManager.GetLogger<CustomerAccountApi>();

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
        /// Initializes a new instance of the <see cref="CustomerAccountApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public CustomerAccountApi(Configuration configuration = null)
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
        /// Retrieves an account of a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="ID_CUSTOMER_ACCOUNT">Specifies a customer account ID.  </param>
        /// <param name="ID_CUSTOMER">Specifies a customer ID.  </param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>ApiResponse of CustomerAccountResponse</returns>
        public ApiResponse<CustomerAccountResponse> GetCustomerAccount (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/customeraccounts/{ID_CUSTOMER_ACCOUNT}";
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

            // verify the required parameter 'ID_CUSTOMER_ACCOUNT' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER_ACCOUNT))
            {
                localVarPathParams.Add("ID_CUSTOMER_ACCOUNT", Configuration.ApiClient.ParameterToString(ID_CUSTOMER_ACCOUNT)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER_ACCOUNT when calling GetCustomerAccount");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER_ACCOUNT when calling GetCustomerAccount");
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling GetCustomerAccount");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling GetCustomerAccount");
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
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCustomerAccount", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<CustomerAccountResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (CustomerAccountResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(CustomerAccountResponse)));
        }

        /// <summary>
        /// Renews an account of a customer.
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine 3DS requirements, and whether fraud screening is required.</param>
        /// <param name="clientKey">The key of the client as provided by the platform. </param>
        /// <param name="product">The name of the products provided to the client. </param>
        /// <param name="timestamp">Epoch time in milliseconds truncated to seconds. Represents the time at which the client issues a request. The system uses this value to validate internal OPAY component communication, for example: to check the duration of the backend request, to check timeout scenarios etc.  (Required)</param>
        /// <param name="idempotentRequestKey">Prevents multiple submissions of the same  transaction. </param>
        /// <param name="requestorType">The channel from which the request is received.  Types: [branch, ussd, atm, mobileweb, agency, paybill, mobileapp, vendormachine, web, pos, api]</param>
        /// <param name="requestor">The user that submitted the request, or the channel from which the request is received</param>
        /// <param name="ID_CUSTOMER_ACCOUNT">Specifies a customer account ID.  </param>
        /// <param name="ID_CUSTOMER">Specifies a customer ID.  </param>
        /// <param name="renewCustomerAccountRequest"></param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <returns>ApiResponse of CustomerAccountResponse</returns>
        public ApiResponse<CustomerAccountResponse> RenewCustomerAccount (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, RenewCustomerAccountRequest renewCustomerAccountRequest, string xOPAYHeaders = null, string traceId = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/customeraccounts/{ID_CUSTOMER_ACCOUNT}";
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

            // verify the required parameter 'ID_CUSTOMER_ACCOUNT' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER_ACCOUNT))
            {
                localVarPathParams.Add("ID_CUSTOMER_ACCOUNT", Configuration.ApiClient.ParameterToString(ID_CUSTOMER_ACCOUNT)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER_ACCOUNT when calling RenewCustomerAccount");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER_ACCOUNT when calling RenewCustomerAccount");
            }
            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RenewCustomerAccount");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RenewCustomerAccount");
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
            if (renewCustomerAccountRequest != null && renewCustomerAccountRequest.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(renewCustomerAccountRequest); // http body (model) parameter
            }
            else
            {
                localVarPostBody = renewCustomerAccountRequest; // byte array
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RenewCustomerAccount", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<CustomerAccountResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (CustomerAccountResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(CustomerAccountResponse)));
        }

        /// <summary>
        /// Retrieves the accounts of a customer that match the given filters.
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
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="pageSize">Number of items to be included in the response. (optional)</param>
        /// <param name="accountNumber">Filters the accounts by account number. (optional)</param>
        /// <param name="status">Filters the accounts by status. (optional)</param>
        /// <returns>ApiResponse of CustomerAccountsResponse</returns>
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccounts (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, string xOPAYHeaders = null, string traceId = null, string pageSize = null, string accountNumber = null, List<string> status = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/customeraccounts";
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

            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RetrieveCustomerAccounts");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RetrieveCustomerAccounts");
            }
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
            if (accountNumber != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "account_number", accountNumber)); // query parameter
            if (status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "status", status)); // query parameter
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
                Exception exception = ExceptionFactory("RetrieveCustomerAccounts", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<CustomerAccountsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (CustomerAccountsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(CustomerAccountsResponse)));
        }

        /// <summary>
        /// Retrieves a page of an earlier search of the accounts of a customer.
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
        /// <param name="queryId">Identifies the result set of an earlier search, to page through it. </param>
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="traceId">Unique value that enables clients to trace each server-bound request through the end-to-end journey. (optional)</param>
        /// <param name="pageSize">Number of items to be included in the response. (optional)</param>
        /// <param name="fromIndex">Zero based index from which to include items in the response. (optional)</param>
        /// <param name="toIndex">Zero based index representing the end of items to be included in the response. (optional)</param>
        /// <returns>ApiResponse of CustomerAccountsResponse</returns>
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsPage (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string traceId = null, string pageSize = null, string fromIndex = null, string toIndex = null)
        {
            var localVarPath = "/customers/{ID_CUSTOMER}/customeraccounts";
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

            // verify the required parameter 'ID_CUSTOMER' is set
            if (!string.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER)); // path parameter
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RetrieveCustomerAccountsPage");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RetrieveCustomerAccountsPage");
            }
            if (queryId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "query_id", queryId)); // query parameter
            if (pageSize != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "page_size", pageSize)); // query parameter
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
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrieveCustomerAccountsPage", localVarResponse,
                    localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            return new ApiResponse<CustomerAccountsResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (CustomerAccountsResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(CustomerAccountsResponse)));
        }
    }
}
