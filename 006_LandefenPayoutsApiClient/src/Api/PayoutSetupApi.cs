/*
 * Wraps the payout setup endpoints in synchronous calls that build a RequestOptions, sign it and
 * send it through an ISynchronousClient. Each operation comes as a pair: a plain method that
 * returns only the deserialized Data, and a WithHttpInfo method that does the work and returns the
 * whole ApiResponse. Every WithHttpInfo method runs the same steps in order: check required path
 * ids, pick Content-Type and Accept, add path, query, header, form and body values, read api_key,
 * auth_scheme and secret from Configuration.ApiKey, add an Authorization header computed from the
 * collected values, send, then hand the response to ExceptionFactory. Configuration, Client and
 * ExceptionFactory are the state every call shares, and the constructor that ran decides them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RestSharp;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Models;
using CommonUtil = Landefen.PayoutsApi.Client.Client.CommonUtil;

namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PayoutSetupApi : IPayoutSetupApi, IPayoutSetupApiSync, Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
        /// <summary>
        /// One static logger shared by all instances; it is written to only when the api_key or
        /// auth_scheme checks fail, just before the matching ApiException is thrown.
        /// </summary>
        private static readonly Common.Logging.ILog log  =  Common.Logging.LogManager.GetLogger<PayoutSetupApi>();
        /// <summary>
        /// Backing field for ExceptionFactory. Its starting delegate returns null, which would mean
        /// no response is ever turned into an exception, but each constructor replaces it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutSetupApi"/> class
        /// using Configuration.Default.Client
        /// </summary>
        /// <returns></returns>
        public PayoutSetupApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutSetupApi"/> class
        /// using Configuration.Default.Client
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <returns></returns>
        public PayoutSetupApi(String basePath)
        {
            // Builds the effective configuration by merging the global instance with a new
            // Configuration that carries only the given base path; the parameterless constructor
            // passes a null path here, and which side wins on each setting is decided inside
            // MergeConfigurations.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                Landefen.PayoutsApi.Client.Client.GlobalConfiguration.Instance,
                new Landefen.PayoutsApi.Client.Client.Configuration { BasePath = basePath }
            );
            // The client gets its base path from the merged configuration rather than from the
            // basePath argument, so Client and Configuration agree on where requests go.
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            // The default factory decides which responses become exceptions after each call;
            // replacing it later through the property changes that for all methods of this
            // instance.
            this.ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutSetupApi"/> class
        /// </summary>
        /// <returns></returns>
        public PayoutSetupApi(Landefen.PayoutsApi.Client.Client.Configuration configuration)
        {
            // Fails before merging, so a null configuration never reaches MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Same merge as the basePath constructor, but every setting of the caller's
            // configuration takes part instead of only BasePath.
            this.Configuration = Landefen.PayoutsApi.Client.Client.Configuration.MergeConfigurations(
                Landefen.PayoutsApi.Client.Client.GlobalConfiguration.Instance,
                configuration
            );
            // As in the basePath constructor, the client is built from the merged BasePath so it
            // matches what the signer later receives from Configuration.BasePath.
            this.Client = new Landefen.PayoutsApi.Client.Client.ApiClient(this.Configuration.BasePath);
            // Same default factory as the other constructors, so all construction paths start with
            // the same error handling.
            ExceptionFactory = Landefen.PayoutsApi.Client.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayoutSetupApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public PayoutSetupApi(Landefen.PayoutsApi.Client.Client.ISynchronousClient client, Landefen.PayoutsApi.Client.Client.IReadableConfiguration configuration)
        {
            // Both arguments are required; the checks run before any field is assigned, so a
            // failed call leaves no half-built instance in use.
            if (client == null) throw new ArgumentNullException("client");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected client and configuration are used exactly as given: nothing is merged with
            // GlobalConfiguration here, so global API keys or settings do not apply unless the
            // caller's configuration already holds them.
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
            // Read from Configuration, not from Client; with the injecting constructor the two can
            // point at different bases, and this value is also the one fed to the signer.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Landefen.PayoutsApi.Client.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Gets or sets the client for accessing the API endpoints.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Landefen.PayoutsApi.Client.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // GetInvocationList has more than one entry when several delegates were combined
                // with +=. Since every request method reads this property after the HTTP call, a
                // multicast factory makes each call throw here after the request was already sent.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // A null factory is returned as is; callers check for null and then skip the error
                // mapping entirely.
                return _exceptionFactory;
            }
            // The setter accepts any delegate, including null or a multicast one; the multicast
            // rule is only enforced when the property is read.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Create Payout Setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="createPayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>PayoutSetupResponse</returns>
        public PayoutSetupResponse CreatePayoutSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, CreatePayoutSetupRequest createPayoutSetupRequest, string xOPAYHeaders = null)
        {
            // Thin wrapper: any ApiException from the checks, the signer or ExceptionFactory
            // propagates unchanged, and only the deserialized body is kept, dropping status code
            // and headers.
            Landefen.PayoutsApi.Client.Client.ApiResponse<PayoutSetupResponse> localVarResponse = CreatePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYEE, createPayoutSetupRequest, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Create Payout Setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="createPayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>ApiResponse of PayoutSetupResponse</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse< PayoutSetupResponse > CreatePayoutSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYEE, CreatePayoutSetupRequest createPayoutSetupRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutSetupApi->CreatePayoutSetup");

            // Collects everything the request will carry; it must be fully filled before signing,
            // because the signer reads its query, path, form, header and data members.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Create sends a JSON body, so JSON is offered as the only content type.
            string[] _contentTypes = new string[] {
                "application/json"
            };
            // Response is expected as JSON; this array feeds SelectHeaderAccept below.
            string[] _accepts = new string[] {
                "application/json"
            };

            // The header is added only when the helper returns a value, so a null result leaves
            // Content-Type out of the request rather than adding a null header.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Same pattern for Accept: skipped when the helper returns null.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            // Fills the {ID_PAYEE} placeholder in both the request path and the template given to
            // the signer, so the signed and sent paths resolve with the same id.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // These seven headers are exactly the names in validHeaders below; renaming one here
            // without changing validHeaders drops it from the signature while still sending it.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // The optional header is sent only when given and is not among validHeaders, so it
            // never takes part in the signature.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            // The request object becomes the body and is also passed to the signer as Data, so the
            // signature depends on the body content.
            localVarRequestOptions.Data = createPayoutSetupRequest;

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // A set of header names used only to pick which headers are signed; Content-Type,
            // Accept, the optional extra header and Authorization are not in it.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Only these three scheme strings pass the check further down; List.Contains compares
            // with default string equality, so a scheme that differs only in letter case is
            // rejected.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // The signed header names, matching the header keys added above one for one.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // All three start null so a failed lookup leaves a defined value; api_key and
            // auth_scheme failures throw, while secret may stay null.
            string apiKey = null;
            string authScheme = null;
            // Any exception inside this try lands in the catch below, including the ApiException
            // thrown for an empty key: an empty key logs "Invalid api_key received", then "Missing
            // required field: api_key", and the caller sees only the second message.
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0 marks a local configuration problem with no HTTP response, unlike
                    // the 400 used for missing path ids.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Also reached when the ApiKey lookup itself throws, for example when no "api_key"
                // entry exists.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Same shape as the api_key block: a null, empty or unlisted scheme throws inside the
            // try, and the catch replaces that exception with "Missing required field:
            // auth_scheme".
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                // Example: a configured scheme equal to the second listed string passes; the same
                // text in lowercase fails Contains, is logged as invalid and then reported as
                // missing.
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // The caller never sees "Invalid auth_scheme received" as the exception message;
                // it appears only in the log.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            // The secret is optional at this point. If it is absent, secret stays null and is
            // passed on as null to the authorization builder.
            try {
                // Any exception from this lookup is swallowed, so with no "secret" entry the value
                // stays null and is passed to GetCKMSAuthorizationValue as null.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // Keeps only the seven signed headers and flattens each to its first value. Example:
            // with Content-Type, Accept, the seven named headers and the optional extra header
            // present, the dictionary has seven entries. The Authorization header is added after
            // this step, so it is not part of what it signs.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payoutsetups", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Post<PayoutSetupResponse>("/payees/{ID_PAYEE}/payoutsetups", localVarRequestOptions, this.Configuration);
            // Reading the property runs the multicast check in its getter; a null factory skips
            // error mapping, so the response is returned whatever its status.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets the factory tell calls apart; it returns
                // null for a response it accepts.
                Exception exception = ExceptionFactory("CreatePayoutSetup", localVarResponse);
                if (exception != null) throw exception;
            }
            // The full ApiResponse is returned, so callers of this method can inspect status and
            // headers that CreatePayoutSetup discards.
            return localVarResponse;
        }

        /// <summary>
        /// Delete Payout setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="deletePayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns></returns>
        public void DeletePayoutSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, DeletePayoutSetupRequest deletePayoutSetupRequest, string xOPAYHeaders = null)
        {
            // The ApiResponse is discarded; the only signal of failure is an exception from the
            // checks, the signer or ExceptionFactory.
            DeletePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT_SETUP, ID_PAYEE, deletePayoutSetupRequest, xOPAYHeaders);
        }

        /// <summary>
        /// Delete Payout setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="deletePayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse<Object> DeletePayoutSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, DeletePayoutSetupRequest deletePayoutSetupRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT_SETUP' is set
            if (ID_PAYOUT_SETUP == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT_SETUP' when calling PayoutSetupApi->DeletePayoutSetup");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutSetupApi->DeletePayoutSetup");

            // Filled in the same order as the other methods: headers first, then path ids, body,
            // and finally Authorization.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Delete also carries a JSON body, the delete request object, so JSON is the offered
            // content type.
            string[] _contentTypes = new string[] {
                "application/json"
            };
            // JSON is the only accepted response type even though the response is read as a plain
            // Object.
            string[] _accepts = new string[] {
                "application/json"
            };

            // Added only when the helper returns a non-null type.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Added only when the helper returns a non-null value.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            // Two path ids fill the two placeholders of the template; both were null-checked
            // above, so each placeholder always gets a value.
            localVarRequestOptions.PathParameters.Add("ID_PAYOUT_SETUP", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT_SETUP)); // path parameter
            // The payee id fills {ID_PAYEE}, which comes first in both the signed template and the
            // sent path.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // Same seven signed header names as in every method; they must stay in line with
            // validHeaders below.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // Optional header, sent only when non-null and never signed.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            // The delete request object is both the body and the Data the signer receives.
            localVarRequestOptions.Data = deletePayoutSetupRequest;

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // Header names that feed the signature; the header set is identical across all
            // methods.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Same three accepted schemes as the other operations; changing them here does not
            // affect the other methods, which each build their own list.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // Signed header names, built fresh for each call.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // Reset per call; nothing read from the configuration is kept between calls.
            string apiKey = null;
            string authScheme = null;
            // An empty key throws inside this try and is caught below, so the caller's exception
            // always reads "Missing required field: api_key".
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0 because no HTTP request has been made yet.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Reached both when the lookup throws and when the key is empty.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Null, empty or unlisted schemes all end in the catch below.
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                // The check uses the list built above, so only an exact match of one of the three
                // strings continues.
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // The catch replaces the more specific "invalid" exception with this one.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // Optional lookup; a failure leaves secret null.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // Seven-entry dictionary of the signed headers. The signer is given POST as the
            // method, matching Client.Post below; the signed verb and the sent verb must stay the
            // same for this operation.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Post<Object>("/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", localVarRequestOptions, this.Configuration);
            // Mapping is done under the name "DeletePayoutSetup", so a factory keyed on that name
            // treats this call separately.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePayoutSetup", localVarResponse);
                if (exception != null) throw exception;
            }
            // The returned response has Data typed as Object, since the delete call expects no
            // specific model.
            return localVarResponse;
        }

        /// <summary>
        /// Get Payout Setup
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>PayoutSetupResponse</returns>
        public PayoutSetupResponse GetPayoutSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, string xOPAYHeaders = null)
        {
            // Wrapper that keeps only the PayoutSetupResponse from the full response.
            Landefen.PayoutsApi.Client.Client.ApiResponse<PayoutSetupResponse> localVarResponse = GetPayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT_SETUP, ID_PAYEE, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get Payout Setup
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>ApiResponse of PayoutSetupResponse</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse< PayoutSetupResponse > GetPayoutSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT_SETUP' is set
            if (ID_PAYOUT_SETUP == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT_SETUP' when calling PayoutSetupApi->GetPayoutSetup");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutSetupApi->GetPayoutSetup");

            // This GET request sets no Data, so the signer receives whatever Data value a new
            // RequestOptions holds.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Empty content-type list because no body is sent; the null check below then decides
            // whether a Content-Type header appears at all.
            string[] _contentTypes = new string[] {
            };
            // Only JSON is accepted back.
            string[] _accepts = new string[] {
                "application/json"
            };

            // With an empty list the helper's result decides the header; when it returns null,
            // Content-Type is left out.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is added when the helper returns a value.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            // Both ids were checked for null above; each fills its own placeholder.
            localVarRequestOptions.PathParameters.Add("ID_PAYOUT_SETUP", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT_SETUP)); // path parameter
            // The payee id placeholder precedes the payout setup id in the path.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // The seven signed headers, same names as validHeaders.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // Optional, unsigned header.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // Header names allowed into the signature.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Accepted scheme strings for this call.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // Signed header names for this call.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // Values read from Configuration.ApiKey for signing.
            string apiKey = null;
            string authScheme = null;
            // Empty or missing api_key ends in the catch and is reported as missing.
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0: the failure is local, before any request.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Message the caller sees for both a missing and an empty key.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Scheme must be non-empty and one of the three strings.
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    // Caught just below and replaced.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // Final message for any scheme problem.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // Secret may be absent; failure here is ignored.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // Filters to the signed headers. The signer is told GET here, matching Client.Get
            // below, with no form parameters or body added by this method.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Get<PayoutSetupResponse>("/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", localVarRequestOptions, this.Configuration);
            // Error mapping uses the name "GetPayoutSetup".
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPayoutSetup", localVarResponse);
                if (exception != null) throw exception;
            }
            // Full response with status, headers and the deserialized PayoutSetupResponse.
            return localVarResponse;
        }

        /// <summary>
        /// Retrieves the list of payout setups for a given id_payee or id_credit_account
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="idPayee">Payee Id</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="pageSize">size of the page (optional)</param>
        /// <param name="status">status of the payout setup(optional)</param>
        /// <param name="idCreditAccount">id of credit account associated with payout setup(optional)</param>
        /// <param name="idPayeeAccount">id of payee account associated with payout setup(optional)</param>
        /// <param name="confirmationNumber">confirmation number associated with payout setup(optional)</param>
        /// <param name="payoutSetupScheduleType">type of payoutsetup schedule(optional)</param>
        /// <param name="fromDate">date from which to retrieve payout setups from(optional)</param>
        /// <param name="toDate">date to which to retrieve payout setups to(optional)</param>
        /// <returns>RetrievePayoutSetupsResponse</returns>
        public RetrievePayoutSetupsResponse RetrievePayoutSetups(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string idPayee, string xOPAYHeaders = null, string pageSize = null, string status = null, string idCreditAccount = null, string idPayeeAccount = null, string confirmationNumber = null, string payoutSetupScheduleType = null, string fromDate = null, string toDate = null)
        {
            // Wrapper; all optional filters are passed straight through and default to null.
            Landefen.PayoutsApi.Client.Client.ApiResponse<RetrievePayoutSetupsResponse> localVarResponse = RetrievePayoutSetupsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, idPayee, xOPAYHeaders, pageSize, status, idCreditAccount, idPayeeAccount, confirmationNumber, payoutSetupScheduleType, fromDate, toDate);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves the list of payout setups for a given id_payee or id_credit_account
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="idPayee">Payee Id</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="pageSize">size of the page (optional)</param>
        /// <param name="status">status of the payout setup(optional)</param>
        /// <param name="idCreditAccount">id of credit account associated with payout setup(optional)</param>
        /// <param name="idPayeeAccount">id of payee account associated with payout setup(optional)</param>
        /// <param name="confirmationNumber">confirmation number associated with payout setup(optional)</param>
        /// <param name="payoutSetupScheduleType">type of payoutsetup schedule(optional)</param>
        /// <param name="fromDate">date from which to retrieve payout setups from(optional)</param>
        /// <param name="toDate">date to which to retrieve payout setups to(optional)</param>
        /// <returns>ApiResponse of RetrievePayoutSetupsResponse</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse< RetrievePayoutSetupsResponse > RetrievePayoutSetupsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string idPayee, string xOPAYHeaders = null, string pageSize = null, string status = null, string idCreditAccount = null, string idPayeeAccount = null, string confirmationNumber = null, string payoutSetupScheduleType = null, string fromDate = null, string toDate = null)
        {

            // Unlike the id-based methods there is no required-parameter check here; idPayee is
            // added below even when it is null.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Filters travel as form fields, so the offered content type is form URL encoding
            // rather than JSON.
            string[] _contentTypes = new string[] {
                "application/x-www-form-urlencoded"
            };
            // The list result comes back as JSON.
            string[] _accepts = new string[] {
                "application/json"
            };

            // Content-Type added when the helper picks one.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept added when the helper returns a value.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // page_size is the only filter sent in the query string; the other filters go into the
            // form body. Skipped when null, so it then appears neither in the URL nor in the
            // signed query parameters.
            if (pageSize != null)
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "page_size", pageSize)); // query parameter
            // Seven signed headers, same as the other methods.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // Optional, unsigned header.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            // Added on every call, null or not; the other form fields below are added only when
            // their argument is non-null.
            localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee", idPayee)); // form parameter
            // Each optional filter is skipped when null, so it is left out of both the form body
            // and the form parameters handed to the signer.
            if (status != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "status", status)); // form parameter
            // Credit account filter, form field id_credit_account.
            if (idCreditAccount != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_credit_account", idCreditAccount)); // form parameter
            // Payee account filter, form field id_payee_account.
            if (idPayeeAccount != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee_account", idPayeeAccount)); // form parameter
            // Confirmation number filter, form field confirmation_number.
            if (confirmationNumber != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "confirmation_number", confirmationNumber)); // form parameter
            // Schedule type filter, form field payout_setup_schedule_type.
            if (payoutSetupScheduleType != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "payout_setup_schedule_type", payoutSetupScheduleType)); // form parameter
            // Start of the date range, sent as given; no date format is checked here.
            if (fromDate != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "from_date", fromDate)); // form parameter
            // End of the date range, also passed through unchanged as a string.
            if (toDate != null)
                localVarRequestOptions.FormParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "to_date", toDate)); // form parameter

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // Signed header names for the list call.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Accepted schemes for the list call.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // Same seven signed header names.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // Signing values read below.
            string apiKey = null;
            string authScheme = null;
            // Empty or missing key is reported as missing.
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0 marks a local error.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any api_key problem.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Scheme must match one of the three strings exactly.
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    // Replaced by the catch below.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any scheme problem.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // Optional secret; stays null on failure.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // Signed headers only. The signer gets POST and the form parameters gathered above, so
            // the filters that were supplied take part in the signature while null ones do not.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payoutsetups/lists", RestSharp.Method.POST, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Post<RetrievePayoutSetupsResponse>("/payoutsetups/lists", localVarRequestOptions, this.Configuration);
            // Error mapping under "RetrievePayoutSetups".
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayoutSetups", localVarResponse);
                if (exception != null) throw exception;
            }
            // Full response including the list and any paging data it carries.
            return localVarResponse;
        }

        /// <summary>
        /// Get paginated list of payout setups
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="queryId">service generated id for retrieving corresponding list</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="fromIndex">starting index of the page (optional)</param>
        /// <param name="toIndex">ending index of the page (optional)</param>
        /// <param name="pageSize">size of the page (optional)</param>
        /// <param name="idPayee">Payee Id(optional)</param>
        /// <returns>RetrievePayoutSetupsResponse</returns>
        public RetrievePayoutSetupsResponse RetrievePayoutSetupsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string fromIndex = null, string toIndex = null, string pageSize = null, string idPayee = null)
        {
            // Wrapper that keeps only the page data.
            Landefen.PayoutsApi.Client.Client.ApiResponse<RetrievePayoutSetupsResponse> localVarResponse = RetrievePayoutSetupsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, fromIndex, toIndex, pageSize, idPayee);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get paginated list of payout setups
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="queryId">service generated id for retrieving corresponding list</param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <param name="fromIndex">starting index of the page (optional)</param>
        /// <param name="toIndex">ending index of the page (optional)</param>
        /// <param name="pageSize">size of the page (optional)</param>
        /// <param name="idPayee">Payee Id(optional)</param>
        /// <returns>ApiResponse of RetrievePayoutSetupsResponse</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse< RetrievePayoutSetupsResponse > RetrievePayoutSetupsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string fromIndex = null, string toIndex = null, string pageSize = null, string idPayee = null)
        {

            // No body is set, and no required-parameter check is made; queryId is added even when
            // null.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Empty content-type list because this GET sends no body.
            string[] _contentTypes = new string[] {
            };
            // JSON response expected.
            string[] _accepts = new string[] {
                "application/json"
            };

            // Content-Type appears only if the helper returns a value for the empty list.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept added when non-null.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // query_id goes out on every call. It is the id the list call returned, and it picks
            // which stored list this page comes from.
            localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "query_id", queryId)); // query parameter
            // Paging bounds and size are optional query values, each skipped when null. Example:
            // fromIndex "0" and toIndex "9" add two query entries, both included in what the
            // signer receives.
            if (fromIndex != null)
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "from_index", fromIndex)); // query parameter
            if (toIndex != null)
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "to_index", toIndex)); // query parameter
            // Same page_size name as the list call, here alongside the index bounds.
            if (pageSize != null)
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "page_size", pageSize)); // query parameter
            // id_payee travels as a query parameter here, whereas RetrievePayoutSetups sends it as
            // a form field.
            if (idPayee != null)
                localVarRequestOptions.QueryParameters.Add(Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToMultiMap("", "id_payee", idPayee)); // query parameter
            // Seven signed headers.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // Optional, unsigned header.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // Signed header names for the page call.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Accepted schemes for the page call.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // Same seven names as the headers added above.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // Signing values from Configuration.ApiKey.
            string apiKey = null;
            string authScheme = null;
            // Empty or missing key ends as "Missing required field: api_key".
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0, no request made.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any api_key problem.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Scheme checked against the three accepted strings.
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    // Replaced by the catch below.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any scheme problem.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // Optional secret, null when the lookup fails.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // The signer gets GET on the same "/lists" template the list call signs with POST; the
            // two operations share a path and differ by verb and by where their parameters are
            // placed.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payoutsetups/lists", RestSharp.Method.GET, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Get<RetrievePayoutSetupsResponse>("/payoutsetups/lists", localVarRequestOptions, this.Configuration);
            // Error mapping under "RetrievePayoutSetupsPage".
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrievePayoutSetupsPage", localVarResponse);
                if (exception != null) throw exception;
            }
            // Full response for the requested page.
            return localVarResponse;
        }

        /// <summary>
        /// Update Payout setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="updatePayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>PayoutSetupResponse</returns>
        public PayoutSetupResponse UpdatePayoutSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, UpdatePayoutSetupRequest updatePayoutSetupRequest, string xOPAYHeaders = null)
        {
            // Wrapper returning only the updated payout setup.
            Landefen.PayoutsApi.Client.Client.ApiResponse<PayoutSetupResponse> localVarResponse = UpdatePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYOUT_SETUP, ID_PAYEE, updatePayoutSetupRequest, xOPAYHeaders);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update Payout setup for a payee
        /// </summary>
        /// <param name="channel"></param> 
        /// <param name="clientKey"></param> 
        /// <param name="product"></param> 
        /// <param name="timestamp"></param> 
        /// <param name="idempotentRequestKey"></param> 
        /// <param name="requestor"></param> 
        /// <param name="requestorType"></param> 
        /// <param name="ID_PAYOUT_SETUP">ID_PAYOUT_SETUP</param> 
        /// <param name="ID_PAYEE">ID_PAYEE</param> 
        /// <param name="updatePayoutSetupRequest"></param> 
        /// <param name="xOPAYHeaders"> (optional)</param>
        /// <returns>ApiResponse of PayoutSetupResponse</returns>
        public Landefen.PayoutsApi.Client.Client.ApiResponse< PayoutSetupResponse > UpdatePayoutSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYOUT_SETUP, string ID_PAYEE, UpdatePayoutSetupRequest updatePayoutSetupRequest, string xOPAYHeaders = null)
        {
            // verify the required parameter 'ID_PAYOUT_SETUP' is set
            if (ID_PAYOUT_SETUP == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYOUT_SETUP' when calling PayoutSetupApi->UpdatePayoutSetup");
            // verify the required parameter 'ID_PAYEE' is set
            if (ID_PAYEE == null)
                throw new Landefen.PayoutsApi.Client.Client.ApiException(400, "Missing required parameter 'ID_PAYEE' when calling PayoutSetupApi->UpdatePayoutSetup");

            // Filled the same way as Create, plus a second path id.
            Landefen.PayoutsApi.Client.Client.RequestOptions localVarRequestOptions = new Landefen.PayoutsApi.Client.Client.RequestOptions();

            // Update sends a JSON body.
            string[] _contentTypes = new string[] {
                "application/json"
            };
            // JSON response expected.
            string[] _accepts = new string[] {
                "application/json"
            };

            // Content-Type added when the helper returns a value.
            var localVarContentType = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept added when non-null.
            var localVarAccept = Landefen.PayoutsApi.Client.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            // Both ids were null-checked; each fills its placeholder in the signed template and
            // the sent path.
            localVarRequestOptions.PathParameters.Add("ID_PAYOUT_SETUP", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYOUT_SETUP)); // path parameter
            // Payee id placeholder.
            localVarRequestOptions.PathParameters.Add("ID_PAYEE", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(ID_PAYEE)); // path parameter
            // Seven signed headers.
            localVarRequestOptions.HeaderParameters.Add("channel", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(channel)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("client_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(clientKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("product", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(product)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("timestamp", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(timestamp)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("idempotent_request_key", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(idempotentRequestKey)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestor)); // header parameter
            localVarRequestOptions.HeaderParameters.Add("requestor_type", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(requestorType)); // header parameter
            // Optional, unsigned header.
            if (xOPAYHeaders != null)
                localVarRequestOptions.HeaderParameters.Add("X-OPAY-Headers", Landefen.PayoutsApi.Client.Client.ClientUtils.ParameterToString(xOPAYHeaders)); // header parameter
            // The update request object is both the body and the signer's Data.
            localVarRequestOptions.Data = updatePayoutSetupRequest;

            // authentication (OPAY_HMAC) required
            List<string> validAuthSchemes = new List<string>();
            // Signed header names for the update call.
            HashSet<string> validHeaders = new HashSet<string>();
            // hmac authentication required
            validAuthSchemes.Add("OPAY1-HMAC-SHA256");
            // Accepted schemes for the update call.
            validAuthSchemes.Add("OPAY2-HMAC-SHA256");
            validAuthSchemes.Add("OPAY3-HMAC-SHA256");
            // Same seven names as the headers added above.
            validHeaders.Add("channel");
            validHeaders.Add("client_key");
            validHeaders.Add("product");
            validHeaders.Add("timestamp");
            validHeaders.Add("idempotent_request_key");
            validHeaders.Add("requestor");
            validHeaders.Add("requestor_type");
            // authentication (OPAY_HMAC) required
            string secret = null;
            // Signing values read below.
            string apiKey = null;
            string authScheme = null;
            // Empty or missing key ends as "Missing required field: api_key".
            try {
                apiKey =  this.Configuration.ApiKey["api_key"];
                if (String.IsNullOrEmpty(apiKey))  {
                    log.Error("Invalid api_key received");
                    // Status 0, no request made.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid api_key received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any api_key problem.
                log.Error("Missing required field: api_key");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: api_key");
            }
            // Scheme checked against the three accepted strings.
            try {
                authScheme = this.Configuration.ApiKey["auth_scheme"];
                if (String.IsNullOrEmpty(authScheme) || !validAuthSchemes.Contains(authScheme))  {
                    log.Error("Invalid auth_scheme received");
                    // Replaced by the catch below.
                    throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Invalid auth_scheme received");
                }
            }
            catch (Exception ex)
            {
                // Caller-visible message for any scheme problem.
                log.Error("Missing required field: auth_scheme");
                throw new Landefen.PayoutsApi.Client.Client.ApiException(0, "Missing required field: auth_scheme");
            }
            try {
                // Optional secret, null when the lookup fails.
                secret = this.Configuration.ApiKey["secret"];
            }
            catch (Exception ex)
            {
            }
            // Signed headers only. The signer is given PUT, matching Client.Put below; this is the
            // only operation in the class that uses that verb.
            var validHeaderParameters = localVarRequestOptions.HeaderParameters.Where(o => validHeaders.Contains(o.Key)).ToDictionary(o=>o.Key,o=>o.Value.First());

            // create authorization
            localVarRequestOptions.HeaderParameters.Add("Authorization", CommonUtil.GetCKMSAuthorizationValue(this.Configuration.BasePath, "/payouts/v1/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", RestSharp.Method.PUT, localVarRequestOptions.QueryParameters, localVarRequestOptions.PathParameters, validHeaderParameters, localVarRequestOptions.FormParameters, localVarRequestOptions.Data, apiKey,authScheme, secret, "secret"));


            // make the HTTP request
            var localVarResponse = this.Client.Put<PayoutSetupResponse>("/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", localVarRequestOptions, this.Configuration);
            // Error mapping under "UpdatePayoutSetup".
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdatePayoutSetup", localVarResponse);
                if (exception != null) throw exception;
            }
            // Full response with the updated PayoutSetupResponse as Data.
            return localVarResponse;
        }

    }
}
