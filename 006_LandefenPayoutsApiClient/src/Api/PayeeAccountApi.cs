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
    public class PayeeAccountApi : IPayeeAccountApi, IPayeeAccountApiSync, IApiAccessor
    {
        /// <summary>
        /// The initial factory returns null, so responses raise nothing until a constructor
        /// installs the default factory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;
        /// <summary>
        /// One logger is shared by all instances. It records which credential check failed before
        /// the exception is thrown.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger<PayeeAccountApi>();
        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeAccountApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public PayeeAccountApi() : this((string)null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeAccountApi"/> class
        /// </summary>
        /// <returns></returns>
        public PayeeAccountApi(String basePath)
        {
            // The caller's base path is merged over the global configuration, and the client is
            // then built from the merged base path.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeAccountApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public PayeeAccountApi(Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged over the global one, and the client is built
            // from the merged base path.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeAccountApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public PayeeAccountApi(ISynchronousClient client, IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The injected client and configuration are used as given. Unlike the other
            // constructors, they are not merged with the global configuration.
            this.Client = client;
            this.Configuration = configuration;
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

      /// <summary>
      /// Gets the base path of the API client.
      /// </summary>
      /// <value>The base path</value>
      public String GetBasePath()
      {
          // The base path comes from the configuration, not from the client, so it reflects
          // whatever Configuration holds now.
          return this.Configuration.BasePath;
      }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate is rejected because each call can hand back only one
                // exception. The check runs on every read, so the request methods fail here if a
                // combined delegate was assigned.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }
        /// <summary>
        /// Gets the synchronous client
        /// </summary>
        /// <value>Synchronous Client</value>
        public ISynchronousClient Client { get; set; }

        /// <summary>
        /// Retrieves Payee Account for given Payee Account ID - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="ID_PAYEE_ACCOUNT">unique reference of the payee generated by payee service, also serves as secondary key</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <returns>PayeeAccountResponse</returns>
        public PayeeAccountResponse GetPayeeAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_PAYEE_ACCOUNT, string xOPAYHeaders = null)
        {
            ApiResponse<PayeeAccountResponse> localVarResponse = GetPayeeAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, ID_PAYEE_ACCOUNT, xOPAYHeaders);
            // Only the deserialized body is returned; the status code and response headers are
            // dropped. Use the WithHttpInfo variant when those are needed.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves Payee Account for given Payee Account ID - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="ID_PAYEE_ACCOUNT">unique reference of the payee generated by payee service, also serves as secondary key</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <returns>ApiResponse of PayeeAccountResponse</returns>
        public ApiResponse< PayeeAccountResponse > GetPayeeAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string ID_PAYEE_ACCOUNT, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayeeAccountApi->GetPayeeAccount");
            // verify the required parameter 'ID_PAYEE_ACCOUNT' is set
            if (ID_PAYEE_ACCOUNT == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYEE_ACCOUNT' when calling PayeeAccountApi->GetPayeeAccount");

            RequestOptions localVarRequestOptions = new RequestOptions();
            
            // No content types are listed for this bodiless GET. When the selector returns null,
            // no Content-Type header is sent.
            String[] _contentTypes = new String[] {
        };
            
            String[] _accepts = new String[] {
            "application/json"
            };
            
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_PAYEE_ACCOUNT", ClientUtils.ParameterToString(ID_PAYEE_ACCOUNT)); // path parameter
            // The identity headers are added even when their values are null. Their names must
            // match the signed header set below.
            localVarRequestOptions.HeaderParameters.Add("channel", ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", ClientUtils.ParameterToString(requestorType)); // header parameter
            // X-OPAY-Headers is optional and is left out of the signed header set.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

            // Use CKMS authentication
            List<string> validAuthSchemes = new List<string>();
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            string requestSecret = null;
            string apiKey = null;
            string authScheme = null;
            try{
                // api_key must be configured and non-empty. Every failure here is reported as an
                // ApiException with status 0, so no request is sent.
                apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(apiKey)) {
                    log.Error("Invalid api_key received");
                    throw new ApiException(0, "Invalid api_key received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: api_key");
                throw new ApiException(0, "Missing required field: api_key");
            }
            try{
                // auth_scheme is read only after api_key has passed, so a missing api_key is
                // always reported first.
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                // Only the three OPAY HMAC-SHA256 schemes are accepted, and the match is exact and
                // case-sensitive.
                if(string.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme)) {
                    log.Error("Invalid auth_scheme received");
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: auth_scheme");
                throw new ApiException(0, "Missing required field: auth_scheme");
            }
            try{
                // The secret is optional. If it is missing, null is passed to the signer instead
                // of failing.
                requestSecret = this.Configuration.ApiKey["secret"];
            }catch (System.Exception){
                requestSecret = null;
            }
            // Only the seven identity headers feed the signature; Accept, Content-Type and
            // X-OPAY-Headers are sent but not signed. Each header's first value is the one that
            // gets signed.
            Dictionary<string, string> headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The Authorization header must be added last, after every path, query, header and
            // form value is in place, because the signature covers those collections. A parameter
            // added after this line would be sent but not signed. The signed path carries the
            // /payouts/v1 prefix, while the request below uses the path relative to the base path.
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payeeaccounts/{ID_PAYEE_ACCOUNT}", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, requestSecret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<PayeeAccountResponse>("/payees/{ID_PAYEE}/payeeaccounts/{ID_PAYEE_ACCOUNT}", localVarRequestOptions, this.Configuration);
            // Reading ExceptionFactory can itself throw if a multicast delegate was assigned. When
            // the factory is null, every response is returned as is, whatever its status.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so the factory can name the failing call in the
                // exception it builds.
                Exception exception = ExceptionFactory("GetPayeeAccount", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieves Payee Account for given Payee ID. status is optional. Valid values -PENDING_VERIFICATION, ACTIVE,  - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="pageSize">no of elements per page(optional)</param>
        /// <param name="accountNumber">unique number associated to payee account(optional)</param>
        /// <param name="status">status of payee account. Valid values NEW, ADDED, ACTIVE, INACTIVE, VERIFIED, PENDING_VERIFICATION, STOPPED, SUSPENDED, DELETED(optional)</param>
        /// <returns>RetrievePayeeAccountsResponse</returns>
        public RetrievePayeeAccountsResponse RetrievePayeeAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
        {
            ApiResponse<RetrievePayeeAccountsResponse> localVarResponse = RetrievePayeeAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, xOPAYHeaders, pageSize, accountNumber, status);
            // Only the body is returned; use RetrievePayeeAccountsWithHttpInfo to see the status
            // and headers.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves Payee Account for given Payee ID. status is optional. Valid values -PENDING_VERIFICATION, ACTIVE,  - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="pageSize">no of elements per page(optional)</param>
        /// <param name="accountNumber">unique number associated to payee account(optional)</param>
        /// <param name="status">status of payee account. Valid values NEW, ADDED, ACTIVE, INACTIVE, VERIFIED, PENDING_VERIFICATION, STOPPED, SUSPENDED, DELETED(optional)</param>
        /// <returns>ApiResponse of RetrievePayeeAccountsResponse</returns>
        public ApiResponse< RetrievePayeeAccountsResponse > RetrievePayeeAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayeeAccountApi->RetrievePayeeAccounts");

            RequestOptions localVarRequestOptions = new RequestOptions();
            
            // A form content type is declared because the filters travel as form parameters.
            String[] _contentTypes = new String[] {
                "application/x-www-form-urlencoded"
        };
            
            String[] _accepts = new String[] {
            "application/json"
            };
            
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            if (pageSize != null)
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "page_size", pageSize));
            // The identity headers are added even when their values are null. Their names must
            // match the signed header set below.
            localVarRequestOptions.HeaderParameters.Add("channel", ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", ClientUtils.ParameterToString(requestorType)); // header parameter
            // X-OPAY-Headers is optional and is left out of the signed header set.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            if (accountNumber != null)
                localVarRequestOptions.FormParameters.Add(ClientUtils.ParameterToMultiMap("", "account_number", accountNumber));
            if (status != null)
                localVarRequestOptions.FormParameters.Add(ClientUtils.ParameterToMultiMap("multi", "status", status));

            // Use CKMS authentication
            List<string> validAuthSchemes = new List<string>();
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            string requestSecret = null;
            string apiKey = null;
            string authScheme = null;
            try{
                apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(apiKey)) {
                    log.Error("Invalid api_key received");
                    throw new ApiException(0, "Invalid api_key received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: api_key");
                throw new ApiException(0, "Missing required field: api_key");
            }
            try{
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme)) {
                    log.Error("Invalid auth_scheme received");
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: auth_scheme");
                throw new ApiException(0, "Missing required field: auth_scheme");
            }
            try{
                // The secret is optional. If it is missing, null is passed to the signer instead
                // of failing.
                requestSecret = this.Configuration.ApiKey["secret"];
            }catch (System.Exception){
                requestSecret = null;
            }
            Dictionary<string, string> headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // This request is a POST, so the form values account_number and status are part of the
            // signed input along with the path and the identity headers.
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payeeaccounts/lists", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, requestSecret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<RetrievePayeeAccountsResponse>("/payees/{ID_PAYEE}/payeeaccounts/lists", localVarRequestOptions, this.Configuration);
            // Reading ExceptionFactory can itself throw if a multicast delegate was assigned. When
            // the factory is null, every response is returned as is, whatever its status.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayeeAccounts", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve Payee Account Using Pagination - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="queryId">unique identifier of a query</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="pageSize">no of elements per page(optional)</param>
        /// <param name="fromIndex">The start of query results in a search(optional)</param>
        /// <param name="toIndex">The start of query results in a search(optional)</param>
        /// <returns>RetrievePayeeAccountsResponse</returns>
        public RetrievePayeeAccountsResponse RetrievePayeeAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
        {
            ApiResponse<RetrievePayeeAccountsResponse> localVarResponse = RetrievePayeeAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);
            // Only the body is returned; use RetrievePayeeAccountsPageWithHttpInfo to see the
            // status and headers.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve Payee Account Using Pagination - Payouts v1
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE">unique reference of payee generated by payee service, also serves as secondary key</param>
        /// <param name="queryId">unique identifier of a query</param>
        /// <param name="xOPAYHeaders">(optional)</param>
        /// <param name="pageSize">no of elements per page(optional)</param>
        /// <param name="fromIndex">The start of query results in a search(optional)</param>
        /// <param name="toIndex">The start of query results in a search(optional)</param>
        /// <returns>ApiResponse of RetrievePayeeAccountsResponse</returns>
        public ApiResponse< RetrievePayeeAccountsResponse > RetrievePayeeAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayeeAccountApi->RetrievePayeeAccountsPage");

            RequestOptions localVarRequestOptions = new RequestOptions();
            
            // No content types are listed for this bodiless GET. When the selector returns null,
            // no Content-Type header is sent.
            String[] _contentTypes = new String[] {
        };
            
            String[] _accepts = new String[] {
            "application/json"
            };
            
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYEE", ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // page_size, from_index and to_index are each sent only when they are not null.
            if (pageSize != null)
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "page_size", pageSize));
            // query_id is always added, unlike page_size and the index bounds, which are sent only
            // when given.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "query_id", queryId));
            if (fromIndex != null)
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "from_index", fromIndex));
            if (toIndex != null)
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "to_index", toIndex));
            // The identity headers are added even when their values are null. Their names must
            // match the signed header set below.
            localVarRequestOptions.HeaderParameters.Add("channel", ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", ClientUtils.ParameterToString(requestorType)); // header parameter
            // X-OPAY-Headers is optional and is left out of the signed header set.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

            // Use CKMS authentication
            List<string> validAuthSchemes = new List<string>();
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            string requestSecret = null;
            string apiKey = null;
            string authScheme = null;
            try{
                apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(apiKey)) {
                    log.Error("Invalid api_key received");
                    throw new ApiException(0, "Invalid api_key received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: api_key");
                throw new ApiException(0, "Missing required field: api_key");
            }
            try{
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme)) {
                    log.Error("Invalid auth_scheme received");
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            }catch (System.Exception){
                log.Error("Missing required field: auth_scheme");
                throw new ApiException(0, "Missing required field: auth_scheme");
            }
            try{
                // The secret is optional. If it is missing, null is passed to the signer instead
                // of failing.
                requestSecret = this.Configuration.ApiKey["secret"];
            }catch (System.Exception){
                requestSecret = null;
            }
            Dictionary<string, string> headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signed path is the same as the POST listing call, so the GET method is what
            // tells the two signatures apart. The signature also covers page_size, query_id,
            // from_index and to_index.
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payeeaccounts/lists", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, requestSecret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<RetrievePayeeAccountsResponse>("/payees/{ID_PAYEE}/payeeaccounts/lists", localVarRequestOptions, this.Configuration);
            // Reading ExceptionFactory can itself throw if a multicast delegate was assigned. When
            // the factory is null, every response is returned as is, whatever its status.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayeeAccountsPage", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
