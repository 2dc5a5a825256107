using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Models;

namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PayoutApi : IPayoutApi, IPayoutApiSync, IApiAccessor
    {
        private static readonly Common.Logging.ILog log =
            Common.Logging.LogManager.GetLogger<PayoutApi>();
        /// <summary>
        /// The default factory returns null for every response, meaning "no exception". Every
        /// constructor replaces it with DefaultExceptionFactory, so this default applies only if
        /// something assigns it back.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public PayoutApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public PayoutApi(String basePath)
        {
            // The instance settings are layered over GlobalConfiguration.Instance. Passing a null
            // basePath leaves the base path to whatever the merge yields from the global instance.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Landefen.PayoutsApi.Client.Client.Configuration { BasePath = basePath }
            );
            // The HTTP client is built from the merged BasePath, and the same BasePath is handed
            // to the signer on each call. This keeps the signed URL and the requested URL on one
            // host.
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutApi"/> class
        /// </summary>
        /// <returns></returns>
        public PayoutApi(Landefen.PayoutsApi.Client.Client.Configuration configuration)
        {
            // A null configuration is rejected up front, so the merge never sees null.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // As in the string constructor, the given configuration is merged over the global one
            // rather than used on its own.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public PayoutApi(ISynchronousClient client, IReadableConfiguration configuration)
        {
            // This constructor takes both objects as given and skips the merge with
            // GlobalConfiguration. Here the caller's configuration alone supplies BasePath and the
            // ApiKey entries.
            if (client == null) throw new ArgumentNullException("client");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            // Signing reads api_key, auth_scheme and secret from this object's ApiKey map on every
            // call. Those entries must be present before any API method runs.
            this.Configuration = configuration;
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // The base path is read from Configuration, not from Client. After either property is
            // replaced, the two can point at different hosts.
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
                // Only a single-target delegate is accepted. A combined delegate would run every
                // target and keep only the last result, so the getter throws. Because of this,
                // every API call that reads ExceptionFactory fails once such a delegate has been
                // set.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Creates a Payout for a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="createPayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>PayoutResponse</returns>
        public PayoutResponse CreatePayout(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, CreatePayoutRequest createPayoutRequest, string xOPAYHeaders = null)
        {
            ApiResponse<PayoutResponse> localVarResponse = CreatePayoutWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, createPayoutRequest, xOPAYHeaders);
            // Only the deserialized body is returned. The status code and response headers are
            // available through CreatePayoutWithHttpInfo.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Creates a Payout for a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="createPayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>ApiResponse of PayoutResponse</returns>
        public ApiResponse<PayoutResponse> CreatePayoutWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, CreatePayoutRequest createPayoutRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutApi->CreatePayout");

            // The request is built, signed and sent in that order. Every parameter must be placed
            // before the Authorization header is computed.
            var localVarRequestOptions = new RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // If no content type is chosen from the list, the Content-Type header is left out
            // rather than sent empty.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // ID_PAYEE is already known to be non-null here. It fills the {ID_PAYEE} slot in both
            // the signed path template and the request path.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // Header values are added even when the argument is null. The server decides whether a
            // missing identity value is acceptable.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // X-OPAY-Headers is sent only when given. It is not in validHeaders, so its value
            // never reaches the signer even when present.
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            // The body is set before signing because the signer receives Data. A body set after
            // the Authorization header would not be covered by it.
            localVarRequestOptions.Data = createPayoutRequest;

            // These lists are rebuilt on every call. Any change to the accepted schemes or signed
            // headers must be made in every method of this class.
            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            // secret starts as null so that a missing "secret" entry leaves it defined when
            // the signer is called.
            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                // The scheme must equal one of the three listed names exactly. List.Contains uses
                // ordinal, case-sensitive string equality, so "opay1-hmac-sha256" is rejected.
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // A failed lookup of "secret" is swallowed and secret stays null. The call
                // then goes on and signs with a null secret rather than stopping here.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            // Only the seven identity headers named in validHeaders are passed to the signer.
            // Content-Type, Accept and X-OPAY-Headers stay out of it even though they are sent.
            // Only the first value of each header is kept. This line must run after every identity
            // header has been added and before Authorization is added, or the signed set and the
            // sent set will differ.
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signer gets the full path template with the "/payouts/v1" prefix, while the HTTP
            // call below uses the shorter relative path. The two must name the same endpoint, and
            // the method given here must match the verb used below. The body, query, path and form
            // parameters are read at this point, so nothing that feeds the signature may change
            // after this line.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payouts", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<PayoutResponse>("/payees/{ID_PAYEE}/payouts", localVarRequestOptions, this.Configuration);

            // ExceptionFactory is read through the property, so the multicast check runs on every
            // call. Setting it to null skips response-to-exception mapping entirely, and the raw
            // response is returned even on error statuses.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreatePayout", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Creates a simple bank Payout.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="simpleBankPayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>SimplePayoutResponse</returns>
        public SimplePayoutResponse CreateSimpleBankPayout(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimpleBankPayoutRequest simpleBankPayoutRequest, string xOPAYHeaders = null)
        {
            // Only Data is returned. Use the WithHttpInfo variant to inspect status or headers.
            ApiResponse<SimplePayoutResponse> localVarResponse = CreateSimpleBankPayoutWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, simpleBankPayoutRequest, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Creates a simple bank Payout.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="simpleBankPayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>ApiResponse of SimplePayoutResponse</returns>
        public ApiResponse<SimplePayoutResponse> CreateSimpleBankPayoutWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimpleBankPayoutRequest simpleBankPayoutRequest, string xOPAYHeaders = null)
        {
            // This method has no path parameters, so the signer gets an empty path map and a
            // template without placeholders.
            var localVarRequestOptions = new RequestOptions();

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
            if (xOPAYHeaders != null)
            {
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            }
            // The bank payout body is set before signing so that it is part of the signed input.
            localVarRequestOptions.Data = simpleBankPayoutRequest;

            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                // The credential checks below are the same as in every other method of this class.
                // Each lookup failure and each empty value surfaces as a "Missing required field"
                // ApiException with status 0.
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // A missing secret is ignored here just as in CreatePayout.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            // Only the seven identity headers are signed, taken after all of them are added and
            // before Authorization exists.
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signer is given the full "/payouts/v1/bank/payouts" path with POST. Both must
            // stay aligned with the Post call below.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/bank/payouts", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<SimplePayoutResponse>("/bank/payouts", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreateSimpleBankPayout", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Deletes a Payout of a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="deletePayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        public void DeletePayout(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, DeletePayoutRequest deletePayoutRequest, string xOPAYHeaders = null)
        {
            // The response is discarded. Failures still surface as exceptions through the
            // ExceptionFactory in DeletePayoutWithHttpInfo.
            DeletePayoutWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT, ID_PAYEE, deletePayoutRequest, xOPAYHeaders);
        }

        /// <summary>
        /// Deletes a Payout of a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="deletePayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeletePayoutWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, DeletePayoutRequest deletePayoutRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT' is set
            if (ID_PAYOUT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT' when calling PayoutApi->DeletePayout");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutApi->DeletePayout");

            // Both ID_PAYOUT and ID_PAYEE are checked for null before this point. Each fills a
            // placeholder in the path template.
            var localVarRequestOptions = new RequestOptions();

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

            localVarRequestOptions.PathParameters.Add("ID_PAYOUT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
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
            // The delete request body is sent and signed with the request.
            localVarRequestOptions.Data = deletePayoutRequest;

            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The method passed to the signer must match the verb of the call below. Here both are
            // POST, so changing one alone would invalidate the signature.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<Object>("/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePayout", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieves a Payout of a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>PayoutResponse</returns>
        public PayoutResponse GetPayout(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, string xOPAYHeaders = null)
        {
            // Only the payout body is returned.
            ApiResponse<PayoutResponse> localVarResponse = GetPayoutWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT, ID_PAYEE, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves a Payout of a payee.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account.</param>
        /// <param name="product">Type of Merchant API product.</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests.</param>
        /// <param name="requestor">The identifier of the requestor</param>
        /// <param name="requestorType">The type of requestor</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>ApiResponse of PayoutResponse</returns>
        public ApiResponse<PayoutResponse> GetPayoutWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT' is set
            if (ID_PAYOUT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT' when calling PayoutApi->GetPayout");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutApi->GetPayout");

            // A GET sends no body. Data is never set, so the signer receives null for it.
            var localVarRequestOptions = new RequestOptions();

            // The content type list is empty. Whether a Content-Type header is added then depends
            // on what SelectHeaderContentType returns for an empty list.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.PathParameters.Add("ID_PAYOUT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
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

            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The method passed to the signer is GET to match the Get call below. The path
            // template is the same one used by Delete and Update, so only the method tells these
            // signatures apart.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<PayoutResponse>("/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPayout", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieves the list of paginated payouts. 
        /// NOTE: This api is currently not available on sandbox, pls check with support for more details.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000",  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g "30fda0c8e2eb4432ae779b232b92aac2",  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g "ACME_Corp",  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="idPayee">The ID of the payee</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <param name="pageSize">The page size (optional)</param>
        /// <param name="status">Status of the payout (optional)</param>
        /// <param name="idCreditAccount">The payout IdCreditAccount. This is the unique ID for the source of funds. (optional)</param>
        /// <param name="idPayeeAccount">ID of the Payee Account (optional)</param>
        /// <param name="confirmationNumber">Confirmation Number of the Payout Transaction (optional)</param>
        /// <param name="payoutScheduleType">Defines whether it&#39;s an ad hoc or scheduled payout. (optional)</param>
        /// <param name="fromDate">Payout CreateDateTime is Greater than or Equal to datetime value e.g &#39;validfrom.greaterorequal &#x3D; 2020-04-15T12:17:53Z&#39; or &#39;validfrom.greater &#x3D; 2020-04-15T12:17:53Z&#39; (optional)</param>
        /// <param name="toDate">Payout CreateDateTime is Less than or Equal to datetime value e.g &#39;validto.lessorequal &#x3D; 2020-04-15T12:17:53Z&#39; or &#39;validto.less &#x3D; 2020-04-15T12:17:53Z&#39; (optional)</param>
        /// <returns>RetrievePayoutsResponse</returns>
        public RetrievePayoutsResponse RetrievePayouts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string idPayee, string xOPAYHeaders = null, string pageSize = null, string status = null, string idCreditAccount = null, string idPayeeAccount = null, string confirmationNumber = null, List<string> payoutScheduleType = null, string fromDate = null, string toDate = null)
        {
            // All filter arguments are forwarded in order, and only Data is returned.
            ApiResponse<RetrievePayoutsResponse> localVarResponse = RetrievePayoutsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, idPayee, xOPAYHeaders, pageSize, status, idCreditAccount, idPayeeAccount, confirmationNumber, payoutScheduleType, fromDate, toDate);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves the list of paginated payouts. 
        /// NOTE: This api is currently not available on sandbox, pls check with support for more details.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000",  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g &quot;30fda0c8e2eb4432ae779b232b92aac2&quot;,  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g &quot;ACME_Corp&quot;,  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="idPayee">The ID of the payee</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <param name="pageSize">The page size (optional)</param>
        /// <param name="status">Status of the payout (optional)</param>
        /// <param name="idCreditAccount">The payout IdCreditAccount. This is the unique ID for the source of funds. (optional)</param>
        /// <param name="idPayeeAccount">ID of the Payee Account (optional)</param>
        /// <param name="confirmationNumber">Confirmation Number of the Payout Transaction (optional)</param>
        /// <param name="payoutScheduleType">Defines whether it&#39;s an ad hoc or scheduled payout. (optional)</param>
        /// <param name="fromDate">Payout CreateDateTime is Greater than or Equal to datetime value e.g &#39;validfrom.greaterorequal &#x3D; 2020-04-15T12:17:53Z&#39; or &#39;validfrom.greater &#x3D; 2020-04-15T12:17:53Z&#39; (optional)</param>
        /// <param name="toDate">Payout CreateDateTime is Less than or Equal to datetime value e.g &#39;validto.lessorequal &#x3D; 2020-04-15T12:17:53Z&#39; or &#39;validto.less &#x3D; 2020-04-15T12:17:53Z&#39; (optional)</param>
        /// <returns>ApiResponse of RetrievePayoutsResponse</returns>
        public ApiResponse<RetrievePayoutsResponse> RetrievePayoutsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string idPayee, string xOPAYHeaders = null, string pageSize = null, string status = null, string idCreditAccount = null, string idPayeeAccount = null, string confirmationNumber = null, List<string> payoutScheduleType = null, string fromDate = null, string toDate = null)
        {
            // This listing sends its filters as form fields while page_size goes in the query
            // string. Both collections are passed to the signer.
            var localVarRequestOptions = new RequestOptions();

            // The form-encoded content type matches the form parameters added below.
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

            // page_size is the only query parameter of this call and is added only when given.
            if (pageSize != null)
            {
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
            // id_payee is always added, unlike the optional filters below that are skipped when
            // null.
            localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee", idPayee));
            if (status != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "status", status));
            }
            if (idCreditAccount != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_credit_account", idCreditAccount));
            }
            if (idPayeeAccount != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee_account", idPayeeAccount));
            }
            if (confirmationNumber != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "confirmation_number", confirmationNumber));
            }
            // payout_schedule_type uses the "multi" collection format, unlike the plain "" format
            // of every scalar field here.
            if (payoutScheduleType != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("multi", "payout_schedule_type", payoutScheduleType));
            }
            // Dates are passed through as strings. Their format is left to the caller and the
            // server.
            if (fromDate != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "from_date", fromDate));
            }
            if (toDate != null)
            {
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "to_date", toDate));
            }


            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            // Form and query parameters are already complete here, so both are covered by the
            // signature computed next.
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signed path "/payouts/v1/payouts/lists" with POST must match the Post call
            // below. The same path is signed with GET by RetrievePayoutsPage, so the method keeps
            // the two signatures distinct.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payouts/lists", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Post<RetrievePayoutsResponse>("/payouts/lists", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayouts", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieves the paginated list of Payout for the target query. 
        /// NOTE: This api is currently not available on sandbox, pls check with support for more details.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000",  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g "30fda0c8e2eb4432ae779b232b92aac2",  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g "ACME_Corp",  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="queryId">The query ID of the paginated response</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <param name="fromIndex">The beginning page index (optional)</param>
        /// <param name="toIndex">The end page index (optional)</param>
        /// <param name="idPayee">The ID of the payee (optional)</param>
        /// <param name="pageSize">The page size (optional)</param>
        /// <returns>RetrievePayoutsResponse</returns>
        public RetrievePayoutsResponse RetrievePayoutsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string fromIndex = null, string toIndex = null, string idPayee = null, string pageSize = null)
        {
            // Only Data is returned. The paging state lives inside RetrievePayoutsResponse.
            ApiResponse<RetrievePayoutsResponse> localVarResponse = RetrievePayoutsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, fromIndex, toIndex, idPayee, pageSize);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves the paginated list of Payout for the target query. 
        /// NOTE: This api is currently not available on sandbox, pls check with support for more details.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000&quot;,  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g &quot;30fda0c8e2eb4432ae779b232b92aac2&quot;,  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g &quot;ACME_Corp&quot;,  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="queryId">The query ID of the paginated response</param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <param name="fromIndex">The beginning page index (optional)</param>
        /// <param name="toIndex">The end page index (optional)</param>
        /// <param name="idPayee">The ID of the payee (optional)</param>
        /// <param name="pageSize">The page size (optional)</param>
        /// <returns>ApiResponse of RetrievePayoutsResponse</returns>
        public ApiResponse<RetrievePayoutsResponse> RetrievePayoutsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string fromIndex = null, string toIndex = null, string idPayee = null, string pageSize = null)
        {
            // The paged read sends everything in the query string and has no body and no form
            // fields.
            var localVarRequestOptions = new RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // query_id is always added, even when queryId is null. The optional paging fields
            // below are added only when given.
            localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "query_id", queryId));
            // from_index and to_index are sent independently, so either bound may be given alone.
            if (fromIndex != null)
            {
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "from_index", fromIndex));
            }
            if (toIndex != null)
            {
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "to_index", toIndex));
            }
            if (idPayee != null)
            {
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee", idPayee));
            }
            if (pageSize != null)
            {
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

            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // The signed path is the same as in RetrievePayouts but with GET, matching the Get
            // call below.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payouts/lists", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Get<RetrievePayoutsResponse>("/payouts/lists", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayoutsPage", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Update the status of a pending Payout. 
        /// NOTE: At this time, you can only take over a pending Payout identified by IdPayOut in the Payouts Service.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000",  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g "30fda0c8e2eb4432ae779b232b92aac2",  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g "ACME_Corp",  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="updatePayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>PayoutResponse</returns>
        public PayoutResponse UpdatePayout(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, UpdatePayoutRequest updatePayoutRequest, string xOPAYHeaders = null)
        {
            // Only the updated payout body is returned.
            ApiResponse<PayoutResponse> localVarResponse = UpdatePayoutWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT, ID_PAYEE, updatePayoutRequest, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update the status of a pending Payout. 
        /// NOTE: At this time, you can only take over a pending Payout identified by IdPayOut in the Payouts Service.
        /// </summary>
        /// <exception cref="Landefen.PayoutsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Integration channel</param>
        /// <param name="clientKey">Merchant API key used to identify your Merchant account. e.g CPUB0000000000000000000000&quot;,  Pattern: ^[A-Za-z0-9]{1,32}$</param>
        /// <param name="product">Type of Merchant API product. e.g affiliate, agentbanking_cash_out, banking_account_opening, etc</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">A unique id created by the client to avoid duplicate requests. e.g &quot;30fda0c8e2eb4432ae779b232b92aac2&quot;,  Pattern: ^[a-zA-Z0-9-]{16,64}$</param>
        /// <param name="requestor">The identifier of the requestor belongs to a group of merchants under the client, e.g &quot;ACME_Corp&quot;,  Pattern: ^[a-zA-Z0-9-]{2,64}$</param>
        /// <param name="requestorType">The type of requestor, MERCHANT_ID, CONTRACT_ID, DISTRIBUTOR_ID, BRANCH_ID, USER_ID, etc</param>
        /// <param name="ID_PAYOUT">The ID of the Payout</param>
        /// <param name="ID_PAYEE">The ID of the payee</param>
        /// <param name="updatePayoutRequest"></param>
        /// <param name="xOPAYHeaders">This header contains an alphabetically ordered list of header keys in the request separated by a semicolon(;) when their values are included in the message signature for security validation. (optional)</param>
        /// <returns>ApiResponse of PayoutResponse</returns>
        public ApiResponse<PayoutResponse> UpdatePayoutWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT, string ID_PAYEE, UpdatePayoutRequest updatePayoutRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT' is set
            if (ID_PAYOUT == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT' when calling PayoutApi->UpdatePayout");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutApi->UpdatePayout");

            // Both path IDs are checked for null before this point. Each is substituted into the
            // template used for signing and for the call.
            var localVarRequestOptions = new RequestOptions();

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

            localVarRequestOptions.PathParameters.Add("ID_PAYOUT", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT)); // path parameter
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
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
            // The update body is set before signing so that it is covered by the Authorization
            // value.
            localVarRequestOptions.Data = updatePayoutRequest;

            List<string> supportedAuthSchemes = new List<string>();
            supportedAuthSchemes.Add("OPAY1-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY2-HMAC-SHA256");
            supportedAuthSchemes.Add("OPAY3-HMAC-SHA256");
            HashSet<string> validHeaders = new HashSet<string>();
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");

            String secret = null;
            String apiKey;
            String authScheme;
            Dictionary<string, string> headers;
            try
            {
                apiKey = this.Configuration.ApiKey["api_key"];
                if (string.IsNullOrEmpty(apiKey))
                {
                    log.Error("Invalid api_key received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch(Exception)
            {
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            try
            {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (string.IsNullOrEmpty(authScheme) || !supportedAuthSchemes.Contains(authScheme))
                {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }

            }
            catch(Exception)
            {
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                secret = this.Configuration.ApiKey["secret"];
            }
            catch(Exception) {

            }
            headers = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o => o.Key, o => o.Value[0]);
            // PUT is passed to the signer to match the Put call below. Both must change together.
            localVarRequestOptions.HeaderParameters.Add("Authorization", Landefen.PayoutsApi.Client.Client.CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", RestSharp.Method.PUT, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, headers, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey, authScheme, secret, "secret"));

            // make the HTTP request
            var localVarResponse = this.Client.Put<PayoutResponse>("/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdatePayout", localVarResponse);
                // Any exception built from the response is thrown here, so a returned response
                // always passed the factory's check.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
