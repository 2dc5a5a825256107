using System;
using System.Collections.Generic;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Models;
using System.Reflection;
using System.Linq;

namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PayeeApi : IPayeeApi, IPayeeApiSync, IApiAccessor
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<PayeeApi>();
        /// <summary>
        /// Starts as a factory that never produces an exception. The constructors replace it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public PayeeApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The target service's base path as a string in the format scheme://host:port</param>
        /// <returns></returns>
        public PayeeApi(String basePath)
        {
            // Values from GlobalConfiguration.Instance are merged with a Configuration that
            // carries only basePath. A null basePath comes from the parameterless constructor.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                Landefen.PayoutsApi.Client.Client.GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );

            // The ApiClient is bound to the merged BasePath at construction time. Changing
            // Configuration later does not re-point this client.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);

            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public PayeeApi(Client.Configuration configuration)
        {
            // Unlike the basePath constructor, a null configuration is rejected here rather than
            // defaulted.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                Landefen.PayoutsApi.Client.Client.GlobalConfiguration.Instance,
                configuration
            );

            this.Client = new Client.ApiClient(this.Configuration.BasePath);

            ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="client"> An instance of ApiClient (optional)</param>
        /// <param name="configuration"> An instance of Configuration (optional)</param>
        /// <returns></returns>

        public PayeeApi(Client.ISynchronousClient client, Client.IReadableConfiguration configuration)
        {

            // Both arguments are used as given, with no merge with GlobalConfiguration. The
            // caller's configuration must therefore already hold BasePath and the api_key and
            // auth_scheme entries.
            if (client == null) throw new ArgumentNullException("client");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.Configuration = configuration;
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;


        }
        /// <summary>
        /// Gets the Api Client
        /// </summary>
        public Client.ISynchronousClient Client { get; set; }
        /// <summary>
        /// Gets the base path of the configuration
        /// </summary>
        public String GetBasePath()
        {
            // Reads the current Configuration, which can differ from the path the ApiClient was
            // built with if Configuration has since been replaced.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        public Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            // A multicast delegate is refused because only one exception can be returned per call.
            // The check runs on every read, so a combined delegate set here fails at the first
            // request, not at assignment.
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
        /// Create Payee Create Payee for Manila, PH AND BTB payout types.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="createPayeeRequest"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>PayeeResponse</returns>
        public PayeeResponse CreatePayee (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreatePayeeRequest createPayeeRequest, string xOPAYHeaders = null)
        {
             // Returns only the deserialized body. Status and headers are available through
             // CreatePayeeWithHttpInfo.
             ApiResponse<PayeeResponse> localVarResponse = CreatePayeeWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, createPayeeRequest, xOPAYHeaders);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Create Payee Create Payee for Manila, PH AND BTB payout types.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="createPayeeRequest"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>ApiResponse of PayeeResponse</returns>
        public ApiResponse<PayeeResponse> CreatePayeeWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreatePayeeRequest createPayeeRequest, string xOPAYHeaders = null)
        {

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null) localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

                // The body is attached before the Authorization value is computed, because the
                // body is passed to the signer and is part of what gets signed. Moving this below
                // the signing step would sign a request with no body.
                localVarRequestOptions.Data = createPayeeRequest;


            // This allow-list and header set are rebuilt on every call and repeated in each
            // operation. If they change, all four methods must change together, or the operations
            // will sign differently.
            List<string> authSchemes = new List<string>();
            System.Collections.Generic.HashSet<string> validHeaders = new System.Collections.Generic.HashSet<string>();

            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");

            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");


            // secret is optional: if the "secret" entry is absent, it stays null and signing still
            // goes ahead. api_key and auth_scheme, by contrast, must be present.
            string secret = null;
            string _apiKey = null;
            string _authScheme = null;
            
            // Any failure here, including the empty-key check just below, reaches the catch. The
            // caller therefore always gets the "Missing required field: api_key" ApiException with
            // status 0.
            try {
                _apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(_apiKey)) {
                    log.Error("Invalid api_key received"); 
                    throw new ApiException(0, "Invalid api_key received");
                }
            } catch(Exception) {
                log.Error("Missing required field: api_key"); 
                throw new ApiException(0, "Missing required field: api_key");
            }

            // auth_scheme must be one of the three names in authSchemes, compared with exact case.
            // Any failure reports "Missing required field: auth_scheme" with status 0.
            try {
                _authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(_authScheme) || !(authSchemes.Contains(_authScheme))) {
                    log.Error("Invalid auth_scheme received"); 
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            } catch(Exception) {
                log.Error("Missing required field: auth_scheme"); 
                throw new ApiException(0, "Missing required field: auth_scheme");
            }

            // A lookup failure is swallowed on purpose, so a missing "secret" entry leaves secret
            // null instead of stopping the request.
            try {
                secret = this.Configuration.ApiKey["secret"];
            } catch(Exception) {
            }

            // Only the seven identifying headers in validHeaders go into the signature.
            // Content-Type, Accept and X-OPAY-Headers are left out. Authorization is also left
            // out, because this map is built before that header is added. Only the first value of
            // each header is used.
            System.Collections.Generic.Dictionary<string, string> headersMap = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);

            // The signed path includes the "/payouts/v1" prefix, but the request itself is sent to
            // the path relative to BasePath ("/payees"). If either path string changes, the other
            // must change with it, or the server will see a different signature.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(
                Configuration.BasePath,
                "/payouts/v1/payees",
                RestSharp.Method.POST,
                localVarRequestOptions.QueryParameters,
                localVarRequestOptions.PathParameters,
                headersMap,
                localVarRequestOptions.FormParameters,
                localVarRequestOptions.Data,
                _apiKey,
                _authScheme,
                secret,
                "secret"
            ));
            

            // The call happens only after Authorization has been added. Any header added after
            // this point would be sent but not signed.
            var localVarResponse = this.Client.Post<PayeeResponse>("/payees", localVarRequestOptions, this.Configuration);
            // ExceptionFactory decides from the response whether to throw. The default factory is
            // set by every constructor; if it returns null, the response is returned as is.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreatePayee", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve Payee Retrieve Payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>PayeeResponse</returns>
        public PayeeResponse GetPayee (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null)
        {
             ApiResponse<PayeeResponse> localVarResponse = GetPayeeWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, xOPAYHeaders);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve Payee Retrieve Payee
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>ApiResponse of PayeeResponse</returns>
        public ApiResponse<PayeeResponse> GetPayeeWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayeeApi->GetPayee");

            // GET sends no body, so _contentTypes is empty and no Content-Type header is added
            // unless SelectHeaderContentType returns one.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // ID_PAYEE fills the {ID_PAYEE} placeholder in both the request path and the signed
            // path. Path parameters are also passed to the signer, so the value affects the
            // signature.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null) localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter


            List<string> authSchemes = new List<string>();
            System.Collections.Generic.HashSet<string> validHeaders = new System.Collections.Generic.HashSet<string>();

            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");

            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");


            string secret = null;
            string _apiKey = null;
            string _authScheme = null;
            
            try {
                _apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(_apiKey)) {
                    log.Error("Invalid api_key received"); 
                    throw new ApiException(0, "Invalid api_key received");
                }
            } catch(Exception) {
                log.Error("Missing required field: api_key"); 
                throw new ApiException(0, "Missing required field: api_key");
            }

            try {
                _authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(_authScheme) || !(authSchemes.Contains(_authScheme))) {
                    log.Error("Invalid auth_scheme received"); 
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            } catch(Exception) {
                log.Error("Missing required field: auth_scheme"); 
                throw new ApiException(0, "Missing required field: auth_scheme");
            }

            try {
                secret = this.Configuration.ApiKey["secret"];
            } catch(Exception) {
            }

            // The same seven headers as in CreatePayee are signed. Authorization is excluded
            // because it is added only after this map is built.
            System.Collections.Generic.Dictionary<string, string> headersMap = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);

            // The signed path keeps the {ID_PAYEE} placeholder and is used with PathParameters.
            // The request path "/payees/{ID_PAYEE}" must keep the same placeholder name.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(
                Configuration.BasePath,
                "/payouts/v1/payees/{ID_PAYEE}",
                RestSharp.Method.GET,
                localVarRequestOptions.QueryParameters,
                localVarRequestOptions.PathParameters,
                headersMap,
                localVarRequestOptions.FormParameters,
                localVarRequestOptions.Data,
                _apiKey,
                _authScheme,
                secret,
                "secret"
            ));
            

            // Sent to the path relative to BasePath. The "/payouts/v1" prefix appears only in the
            // signed path.
            var localVarResponse = this.Client.Get<PayeeResponse>("/payees/{ID_PAYEE}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPayee", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve list of Payees Retrieve list of payee by an optional filter on payee reference
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <param name="pageSize">Size of the results being retrieved (optional, default to 10)</param>
        /// <param name="payeeReference">Optional indicator to filter the result of this API call (optional)</param>
        /// <param name="ssn">SSN of the payee. (optional)</param>
        /// <param name="email">Email of the payee. (optional)</param>
        /// <param name="accountNumber">Account number of the payee. (optional)</param>
        /// <returns>RetrievePayeesResponse</returns>
        public RetrievePayeesResponse RetrievePayees (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string payeeReference = null, string ssn = null, string email = null, string accountNumber = null)
        {
             ApiResponse<RetrievePayeesResponse> localVarResponse = RetrievePayeesWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, pageSize, payeeReference, ssn, email, accountNumber);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve list of Payees Retrieve list of payee by an optional filter on payee reference
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <param name="pageSize">Size of the results being retrieved (optional, default to 10)</param>
        /// <param name="payeeReference">Optional indicator to filter the result of this API call (optional)</param>
        /// <param name="ssn">SSN of the payee. (optional)</param>
        /// <param name="email">Email of the payee. (optional)</param>
        /// <param name="accountNumber">Account number of the payee. (optional)</param>
        /// <returns>ApiResponse of RetrievePayeesResponse</returns>
        public ApiResponse<RetrievePayeesResponse> RetrievePayeesWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string payeeReference = null, string ssn = null, string email = null, string accountNumber = null)
        {

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // The filters go as form parameters, so this POST uses a form-urlencoded content type
            // instead of JSON.
            String[] _contentTypes = new String[] {
                "application/x-www-form-urlencoded"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // page_size is sent as a query parameter and is added only when given. When it is
            // omitted, the server's own default applies. Query parameters are passed to the
            // signer, so the value is signed.
            if (pageSize != null) localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "page_size", pageSize)); // query parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null) localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            // Each filter is added only when non-null, so an omitted filter is absent from both
            // the form body and the signature. An empty string is still sent.
            if (payeeReference != null) localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "payee_reference", payeeReference));
            if (ssn != null) localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "ssn", ssn));
            if (email != null) localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "email", email));
            if (accountNumber != null) localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "account_number", accountNumber));

            List<string> authSchemes = new List<string>();
            System.Collections.Generic.HashSet<string> validHeaders = new System.Collections.Generic.HashSet<string>();

            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");

            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");


            string secret = null;
            string _apiKey = null;
            string _authScheme = null;
            
            try {
                _apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(_apiKey)) {
                    log.Error("Invalid api_key received"); 
                    throw new ApiException(0, "Invalid api_key received");
                }
            } catch(Exception) {
                log.Error("Missing required field: api_key"); 
                throw new ApiException(0, "Missing required field: api_key");
            }

            try {
                _authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(_authScheme) || !(authSchemes.Contains(_authScheme))) {
                    log.Error("Invalid auth_scheme received"); 
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            } catch(Exception) {
                log.Error("Missing required field: auth_scheme"); 
                throw new ApiException(0, "Missing required field: auth_scheme");
            }

            try {
                secret = this.Configuration.ApiKey["secret"];
            } catch(Exception) {
            }

            System.Collections.Generic.Dictionary<string, string> headersMap = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);

            // Form and query parameters are both passed to the signer along with the headers.
            // Adding a filter after this call would send it unsigned.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(
                Configuration.BasePath,
                "/payouts/v1/payees/lists",
                RestSharp.Method.POST,
                localVarRequestOptions.QueryParameters,
                localVarRequestOptions.PathParameters,
                headersMap,
                localVarRequestOptions.FormParameters,
                localVarRequestOptions.Data,
                _apiKey,
                _authScheme,
                secret,
                "secret"
            ));
            

            // Listing uses POST to "/payees/lists", and the signer is given the same method. The
            // two must stay in step.
            var localVarResponse = this.Client.Post<RetrievePayeesResponse>("/payees/lists", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayees", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Update Payee Update Payee for Manila, PH and BTB payout types.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE"></param>
        /// <param name="updatePayeeRequest"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>PayeeResponse</returns>
        public PayeeResponse UpdatePayee (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, UpdatePayeeRequest updatePayeeRequest, string xOPAYHeaders = null)
        {
             // Returns only the body. A null ID_PAYEE fails with a 400 ApiException before any
             // request is built.
             ApiResponse<PayeeResponse> localVarResponse = UpdatePayeeWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, updatePayeeRequest, xOPAYHeaders);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Update Payee Update Payee for Manila, PH and BTB payout types.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel"></param>
        /// <param name="clientKey"></param>
        /// <param name="product"></param>
        /// <param name="timestamp"></param>
        /// <param name="idempotentRequestKey"></param>
        /// <param name="requestor"></param>
        /// <param name="requestorType"></param>
        /// <param name="ID_PAYEE"></param>
        /// <param name="updatePayeeRequest"></param>
        /// <param name="xOPAYHeaders">&#x60;X-OPAY-Headers&#x60; is the list of headers that are signed in the client request. Comma delimited. (optional)</param>
        /// <returns>ApiResponse of PayeeResponse</returns>
        public ApiResponse<PayeeResponse> UpdatePayeeWithHttpInfo (string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, UpdatePayeeRequest updatePayeeRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayeeApi->UpdatePayee");

            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The path parameter is added before signing, so the signer can fill the placeholder
            // in "/payouts/v1/payees/{ID_PAYEE}".
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            if (xOPAYHeaders != null) localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

                // The update body is set before signing, so it is included in the signature just
                // as in CreatePayee.
                localVarRequestOptions.Data = updatePayeeRequest;


            List<string> authSchemes = new List<string>();
            System.Collections.Generic.HashSet<string> validHeaders = new System.Collections.Generic.HashSet<string>();

            authSchemes.Add("OPAY1-HMAC-SHA256");
            authSchemes.Add("OPAY2-HMAC-SHA256");
            authSchemes.Add("OPAY3-HMAC-SHA256");

            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");


            string secret = null;
            string _apiKey = null;
            string _authScheme = null;
            
            try {
                _apiKey = this.Configuration.ApiKey["api_key"];
                if(string.IsNullOrEmpty(_apiKey)) {
                    log.Error("Invalid api_key received"); 
                    throw new ApiException(0, "Invalid api_key received");
                }
            } catch(Exception) {
                log.Error("Missing required field: api_key"); 
                throw new ApiException(0, "Missing required field: api_key");
            }

            try {
                _authScheme = this.Configuration.ApiKey["auth_scheme"];
                if(string.IsNullOrEmpty(_authScheme) || !(authSchemes.Contains(_authScheme))) {
                    log.Error("Invalid auth_scheme received"); 
                    throw new ApiException(0, "Invalid auth_scheme received");
                }
            } catch(Exception) {
                log.Error("Missing required field: auth_scheme"); 
                throw new ApiException(0, "Missing required field: auth_scheme");
            }

            try {
                secret = this.Configuration.ApiKey["secret"];
            } catch(Exception) {
            }

            System.Collections.Generic.Dictionary<string, string> headersMap = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);

            // The signing method PUT must match the Put call below, or the signature will not
            // verify.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(
                Configuration.BasePath,
                "/payouts/v1/payees/{ID_PAYEE}",
                RestSharp.Method.PUT,
                localVarRequestOptions.QueryParameters,
                localVarRequestOptions.PathParameters,
                headersMap,
                localVarRequestOptions.FormParameters,
                localVarRequestOptions.Data,
                _apiKey,
                _authScheme,
                secret,
                "secret"
            ));
            

            // Sent to the relative path. The {ID_PAYEE} placeholder is filled from PathParameters.
            var localVarResponse = this.Client.Put<PayeeResponse>("/payees/{ID_PAYEE}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                // The operation name passed here identifies which call failed in any exception the
                // factory builds.
                Exception exception = ExceptionFactory("UpdatePayee", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
