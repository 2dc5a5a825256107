using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Models;
using Common.Logging;

namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CreditAccountApi : ICreditAccountApi, ICreditAccountApiSync, Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
        /// <summary>
        /// The initial factory returns null for every response, so a new instance raises nothing
        /// until a constructor replaces it. All the constructors shown install
        /// DefaultExceptionFactory.
        /// </summary>
        private Landefen.PayoutsApi.Client.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreditAccountApi>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditAccountApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public CreditAccountApi() : this((string)null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditAccountApi"/> class
        /// </summary>
        /// <returns></returns>
        public CreditAccountApi(String basePath)
        {
            // Values in the explicit Configuration override GlobalConfiguration.Instance. A null
            // basePath passed from the parameterless constructor is expected to leave the global
            // base path in force.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Landefen.PayoutsApi.Client.Client.Configuration { BasePath = basePath }
            );
            // The ApiClient is bound to the merged base path at construction. Changing
            // Configuration.BasePath later does not move the client, but it does change the base
            // path used in the signature.
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditAccountApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public CreditAccountApi(Landefen.PayoutsApi.Client.Client.Configuration configuration)
        {
            // A null configuration is rejected here, before any merge, so the global settings are
            // never used on their own through this constructor.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditAccountApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public CreditAccountApi(Landefen.PayoutsApi.Client.Client.ISynchronousClient client, Landefen.PayoutsApi.Client.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The supplied client and configuration are used as given, with no merge with
            // GlobalConfiguration.Instance. The caller owns both.
            this.Client = client;
            this.Configuration = configuration;
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // The base path is read from Configuration, not from Client. After the four-argument
            // constructor these two may differ.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Landefen.PayoutsApi.Client.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Only one factory is allowed. With a multicast delegate only the last handler's
                // exception would be returned, so reading the property throws instead.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// API to add a bank account for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="addBankAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>CreditAccountResponse</returns>
        public CreditAccountResponse AddBankAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, AddBankAccountRequest addBankAccountRequest, string xOPAYHeaders = null)
        {
            // Only the body is returned; status and headers are dropped. Use
            // AddBankAccountWithHttpInfo when they are needed.
            ApiResponse<CreditAccountResponse> localVarResponse = AddBankAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, addBankAccountRequest, xOPAYHeaders);
            return localVarResponse.Data;

        }

        /// <summary>
        /// API to add a bank account for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="addBankAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>ApiResponse of CreditAccountResponse</returns>
        public ApiResponse< CreditAccountResponse > AddBankAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, AddBankAccountRequest addBankAccountRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->AddBankAccount");

            // A fresh RequestOptions is built for each call, so headers and parameters never carry
            // over between requests on the same instance.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Path values are substituted into {ID_PAYEE} when the request is sent. The signer
            // receives the same PathParameters, so the signed path and the sent path use the same
            // value.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // X-OPAY-Headers is sent only when given, and it is left out of the signed header set.
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            // The body must be set before signing because localVarRequestOptions.Data is passed to
            // the signer; setting it afterwards would sign a different body from the one sent.
            localVarRequestOptions.Data = addBankAccountRequest;

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            // These are the only schemes accepted from Configuration.ApiKey["auth_scheme"]. A
            // scheme added here must also be supported by the signer.
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                // These names must match the header keys added above exactly, or the header will
                // be sent unsigned.
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                // api_key is required. A missing entry and an empty value both stop the call with
                // status 0 before anything is sent.
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                // auth_scheme must be one of the three entries in authSchemes. The comparison is
                // exact and case-sensitive, so any other spelling is rejected.
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                // secret is optional. If it is absent, null is passed to the signer and the
                // request still goes out.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            // Only the seven identity headers in validHeaders are passed to the signer;
            // Content-Type, Accept and X-OPAY-Headers stay out of the signature. Each header's
            // first value is taken, and ToDictionary throws if a key repeats.
            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signature covers the path with its "/payouts/v1" prefix, while the request below
            // uses the path relative to the base path. Both must name the same endpoint and the
            // same method (POST here), or the signed value will not match the request that is
            // sent.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/bank/creditaccounts", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<CreditAccountResponse>("/payees/{ID_PAYEE}/bank/creditaccounts", localVarRequestOptions, this.Configuration);
            // The getter throws InvalidOperationException if ExceptionFactory is multicast. A null
            // factory skips response checking, so the raw response is returned whatever its
            // status.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets the factory build a message for this call. A
                // null result means the response is accepted.
                Exception exception = ExceptionFactory("AddBankAccount", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
        /// <summary>
        /// Delete a credit account, supports only Bank Account Type
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="deleteCreditAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns></returns>
        public void DeleteCreditAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, DeleteCreditAccountRequest deleteCreditAccountRequest, string xOPAYHeaders = null)
        {
            // The response is discarded. Errors reach the caller only through the exception
            // factory.
            DeleteCreditAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, ID_CREDIT_ACCOUNT, deleteCreditAccountRequest, xOPAYHeaders);
        }

        /// <summary>
        /// Delete a credit account, supports only Bank Account Type
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="deleteCreditAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse< object > DeleteCreditAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, DeleteCreditAccountRequest deleteCreditAccountRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->DeleteCreditAccount");
            // verify the required parameter 'ID_CREDIT_ACCOUNT' is set
            if (ID_CREDIT_ACCOUNT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_CREDIT_ACCOUNT' when calling CreditAccountApi->DeleteCreditAccount");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_CREDIT_ACCOUNT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_CREDIT_ACCOUNT)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            // The delete request body is signed along with the headers, so it must be set before
            // the Authorization header is built.
            localVarRequestOptions.Data = deleteCreditAccountRequest;

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // Delete is sent as a POST with a body, and the signature uses POST to match. The
            // signed path has no "/bank" segment, unlike add and update.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/creditaccounts/{ID_CREDIT_ACCOUNT}", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<object>("/payees/{ID_PAYEE}/creditaccounts/{ID_CREDIT_ACCOUNT}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteCreditAccount", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
        /// <summary>
        /// API to get the credit account details of a particular credit account
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>CreditAccountResponse</returns>
        public CreditAccountResponse GetCreditAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, string xOPAYHeaders = null)
        {
            ApiResponse<CreditAccountResponse> localVarResponse = GetCreditAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, ID_CREDIT_ACCOUNT, xOPAYHeaders);
            return localVarResponse.Data;

        }

        /// <summary>
        /// API to get the credit account details of a particular credit account
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>ApiResponse of CreditAccountResponse</returns>
        public ApiResponse< CreditAccountResponse > GetCreditAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->GetCreditAccount");
            // verify the required parameter 'ID_CREDIT_ACCOUNT' is set
            if (ID_CREDIT_ACCOUNT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_CREDIT_ACCOUNT' when calling CreditAccountApi->GetCreditAccount");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Get sends no body, so no content types are listed and no Content-Type header is
            // added. SelectHeaderContentType is relied on to return null for an empty list.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_CREDIT_ACCOUNT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_CREDIT_ACCOUNT)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // Data is never set for this GET, so the signer receives whatever default
            // RequestOptions.Data holds.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/creditaccounts/{ID_CREDIT_ACCOUNT}", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<CreditAccountResponse>("/payees/{ID_PAYEE}/creditaccounts/{ID_CREDIT_ACCOUNT}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCreditAccount", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
        /// <summary>
        /// API to retrieve all credit accounts for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="accountNumber"> (optional)</param>
        /// <param name="status"> (optional)</param>
        /// <param name="abaRoutingNumber"> (optional)</param>
        /// <param name="accountType"> (optional)</param>
        /// <param name="accountSubtype"> (optional)</param>
        /// <returns>RetrieveCreditAccountsResponse</returns>
        public RetrieveCreditAccountsResponse RetrieveCreditAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
        {
            // Empty filters are passed through unchanged: null optional arguments are left out of
            // the request entirely.
            ApiResponse<RetrieveCreditAccountsResponse> localVarResponse = RetrieveCreditAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, xOPAYHeaders, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype);
            return localVarResponse.Data;

        }

        /// <summary>
        /// API to retrieve all credit accounts for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="accountNumber"> (optional)</param>
        /// <param name="status"> (optional)</param>
        /// <param name="abaRoutingNumber"> (optional)</param>
        /// <param name="accountType"> (optional)</param>
        /// <param name="accountSubtype"> (optional)</param>
        /// <returns>ApiResponse of RetrieveCreditAccountsResponse</returns>
        public ApiResponse< RetrieveCreditAccountsResponse > RetrieveCreditAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->RetrieveCreditAccounts");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // This list call sends its filters as form fields in a POST, so the content type is
            // form-urlencoded rather than JSON.
            String[] _contentTypes = new String[] {
                "application/x-www-form-urlencoded"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            if (pageSize != null)
            {
                // page_size goes in the query string, while the other filters go in the form body.
                // Both collections are passed to the signer.
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "page_size", pageSize));
            }
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            if (accountNumber != null)
            {
                // A single value uses the "" format, which gives one field. An empty string is
                // still sent, because only null is skipped.
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "account_number", accountNumber));
            }
            if (status != null)
            {
                // "multi" sends one field per list element. For example, status
                // ["ACTIVE","CLOSED"] becomes status=ACTIVE&status=CLOSED.
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("multi", "status", status));
            }
            if (abaRoutingNumber != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "aba_routing_number", abaRoutingNumber));
            }
            if (accountType != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("multi", "account_type", accountType));
            }
            if (accountSubtype != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "account_subtype", accountSubtype));
            }

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // Listing and paging share the "/lists" path. This call signs it as POST, while the
            // page call below signs it as GET.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/creditaccounts/lists", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<RetrieveCreditAccountsResponse>("/payees/{ID_PAYEE}/creditaccounts/lists", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrieveCreditAccounts", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
        /// <summary>
        /// Retrieve a page of the credit accounts of a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="queryId"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="fromIndex">starting index for the page</param>
        /// <param name="toIndex">ending index for the page. doesn&#x27;t contain the element at the end index</param>
        /// <returns>RetrieveCreditAccountsResponse</returns>
        public RetrieveCreditAccountsResponse RetrieveCreditAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
        {
            // fromIndex and toIndex are passed as strings; the server interprets them.
            ApiResponse<RetrieveCreditAccountsResponse> localVarResponse = RetrieveCreditAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve a page of the credit accounts of a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="queryId"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <param name="pageSize"> (optional)</param>
        /// <param name="fromIndex">starting index for the page</param>
        /// <param name="toIndex">ending index for the page. doesn&#x27;t contain the element at the end index</param>
        /// <returns>ApiResponse of RetrieveCreditAccountsResponse</returns>
        public ApiResponse< RetrieveCreditAccountsResponse > RetrieveCreditAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->RetrieveCreditAccountsPage");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            if (pageSize != null)
            {
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "page_size", pageSize));
            }
            // query_id is always added, even when queryId is null. What ParameterToMultiMap does
            // with null decides what is sent and signed.
            localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "query_id", queryId));
            if (fromIndex != null)
            {
                // from_index is inclusive and to_index exclusive. For example, from_index=10 and
                // to_index=20 asks for elements 10 through 19, which is 10 items.
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "from_index", fromIndex));
            }
            if (toIndex != null)
            {
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "to_index", toIndex));
            }
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // Query parameters such as query_id, from_index and to_index are included in the
            // signature, so they must all be added before this line.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/creditaccounts/lists", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<RetrieveCreditAccountsResponse>("/payees/{ID_PAYEE}/creditaccounts/lists", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrieveCreditAccountsPage", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
        /// <summary>
        /// API to update a bank account for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="updateBankAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>CreditAccountResponse</returns>
        public CreditAccountResponse UpdateBankAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, UpdateBankAccountRequest updateBankAccountRequest, string xOPAYHeaders = null)
        {
            ApiResponse<CreditAccountResponse> localVarResponse = UpdateBankAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, ID_CREDIT_ACCOUNT, updateBankAccountRequest, xOPAYHeaders);
            return localVarResponse.Data;

        }

        /// <summary>
        /// API to update a bank account for a payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Used to determine the source of the API call, such as web or mobile.</param>
        /// <param name="clientKey">Used to identify the client for managing API calls.</param>
        /// <param name="product">Specifies the product that the API relates to. For example, USL for unified payments.</param>
        /// <param name="timestamp">UTC timestamp of the payment request. Used to reject stale payment requests.</param>
        /// <param name="idempotentRequestKey">This key is used to ensure that a request is processed only one time.</param>
        /// <param name="requestor">Indicates the identity of the source that triggered the API call.</param>
        /// <param name="requestorType">Indicates the category of the identity that triggered the API call.</param>
        /// <param name="ID_PAYEE">The Id of the payee.</param>
        /// <param name="ID_CREDIT_ACCOUNT">credit account unique ID</param>
        /// <param name="updateBankAccountRequest"></param>
        /// <param name="xOPAYHeaders">Additional headers that a consumer can pass in a JSON string. (optional)</param>
        /// <returns>ApiResponse of CreditAccountResponse</returns>
        public ApiResponse< CreditAccountResponse > UpdateBankAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_CREDIT_ACCOUNT, UpdateBankAccountRequest updateBankAccountRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling CreditAccountApi->UpdateBankAccount");
            // verify the required parameter 'ID_CREDIT_ACCOUNT' is set
            if (ID_CREDIT_ACCOUNT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_CREDIT_ACCOUNT' when calling CreditAccountApi->UpdateBankAccount");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarHttpHeaderAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_CREDIT_ACCOUNT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_CREDIT_ACCOUNT)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            // The update body must be in Data before signing.
            localVarRequestOptions.Data = updateBankAccountRequest;

            // authentication (hash_auth) required
            List<string> authSchemes = new List<string>();
            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");
                // Headers to include in the signature
                HashSet<string> validHeaders = new HashSet<string>();
                validHeaders.Add("channel");
                validHeaders.Add("client_key");
                validHeaders.Add("product");
                validHeaders.Add("timestamp");
                validHeaders.Add("idempotent_request_key");
                validHeaders.Add("requestor");
                validHeaders.Add("requestor_type");
        
        
            string secret = null;
            string apiKey = null;
            string authScheme = null;
            Dictionary<string, string> requestHeaderParams;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception)
            {
                // Any failure while reading api_key, including the empty-value case above, ends in
                // this ApiException with status 0. Status 0 marks a local configuration failure,
                // not an HTTP status.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !authSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try
            {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception)
            {
                //Ignore this exception as secret is optional 
            }

            requestHeaderParams = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // Update is the only call signed and sent as PUT. The method given to the signer must
            // stay in step with Client.Put below.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/bank/creditaccounts/{ID_CREDIT_ACCOUNT}", RestSharp.Method.PUT, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, requestHeaderParams, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Put<CreditAccountResponse>("/payees/{ID_PAYEE}/bank/creditaccounts/{ID_CREDIT_ACCOUNT}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdateBankAccount", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
