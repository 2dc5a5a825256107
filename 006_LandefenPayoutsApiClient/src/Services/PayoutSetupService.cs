/*
 * Wraps the generated PayoutSetupApi so that callers pass one LandefenApiRequest instead of a long
 * list of arguments. Each public method follows the same path: build a Configuration from the
 * request, create a new PayoutSetupApi for that one call, read header, path, form or query values
 * from the request's ParamMaps by fixed key strings, and pass them by position to the matching
 * WithHttpInfo method. The result goes through wrapResponse, and any exception is rethrown through
 * LandefenApiException.WrapException. No fields are kept between calls, so the methods share no
 * state and can be called in any order.
 */
using System;
using Landefen.PayoutsApi.Client.Api;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Config;
using Landefen.PayoutsApi.Client.Exceptions;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Request;
using Landefen.PayoutsApi.Client.Response;
using Landefen.PayoutsApi.Client.Utils;

namespace Landefen.PayoutsApi.Client.Services
{
    /// <summary>
    /// Payout setup service.
    /// </summary>
    public class PayoutSetupService : BaseService
    {
        /// <summary>
        /// Create a payout target <br/> Creates a payout target so that merchants  are able to create payouts using the payout setup ID.
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<PayoutSetupResponse> CreatePayoutSetup(LandefenApiRequest<CreatePayoutSetupRequest> apiRequest)
        {
            // Any failure in building the configuration, reading parameters or making the call is
            // rethrown through LandefenApiException.WrapException, so callers only need to catch
            // the wrapped form described in the summary.
            try{
                // The configuration is rebuilt from apiRequest.Configuration on every call, and a
                // new PayoutSetupApi is created with it, so nothing from an earlier call is
                // reused. The request must not be null, because apiRequest.Configuration is read
                // here first; a null request still ends up wrapped by the catch below.
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                // A missing HeaderParams map is replaced by an empty ParamMap, so the lookups
                // below always run against a map. Each header then takes whatever the lookup
                // returns for an absent key.
                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                // The lookup keys must match the caller's keys exactly. They mix styles: snake
                // case such as "client_key" and "idempotent_request_key", alongside the literal
                // "X-OPAY-Headers".
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                // Only the timestamp has a fallback. When the lookup gives null,
                // CommonUtil.GetTimeStamp supplies the value, so a caller who sets no timestamp
                // still sends one. A caller-supplied timestamp is passed through unchanged.
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                // These header values get no default. Whatever the lookup returns, including null,
                // is passed straight to the API call.
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                // A missing PathParams map becomes empty, just as the headers do. The payee ID is
                // then read under the upper-case key "ID_PAYEE", not the snake-case style used for
                // headers.
                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
                string pathParamIDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");

                // Both branches of this ternary yield apiRequest.Body, so the body is passed on as
                // given, including when it is null.
                CreatePayoutSetupRequest body = apiRequest.Body != null ? apiRequest.Body : null;

                // The arguments are positional and must follow PayoutSetupApi's parameter order.
                // Note that xOPAYHeaders comes last, after the body, not next to the other header
                // values.
                ApiResponse<PayoutSetupResponse> response  = instance.CreatePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, pathParamIDPAYEE, body, xOPAYHeaders);
                // wrapResponse turns the generated ApiResponse into the LandefenApiResponse
                // returned to callers.
                return wrapResponse(response);
            } catch(Exception e) {
                // The caught exception is handed to WrapException and whatever it returns is
                // thrown. This covers failures from the configuration step as well as from the
                // HTTP call.
                throw LandefenApiException.WrapException(e);
            }
        }

        /// <summary>
        /// Delete a payout target <br/> Deletes a payout target. 
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<object> DeletePayoutSetup(LandefenApiRequest<DeletePayoutSetupRequest> apiRequest)
        {
            // Follows the same steps as CreatePayoutSetup; only the path keys, the body type and
            // the response type differ.
            try{
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
                // Delete needs two path values, the payout setup ID and the payee ID. They are
                // passed to the API in that order: setup first, then payee.
                string pathParamIDPAYOUTSETUP = getStringFromParamMap(pathParams, "ID_PAYOUT_SETUP");
                string pathParamIDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");

                // As in the create method, the body passes through unchanged, and a null body
                // stays null.
                DeletePayoutSetupRequest body = apiRequest.Body != null ? apiRequest.Body : null;

                // The response is typed object, so the wrapped body carries no specific model
                // type.
                ApiResponse<object> response  = instance.DeletePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, pathParamIDPAYOUTSETUP, pathParamIDPAYEE, body, xOPAYHeaders);
                // wrapResponse is used with the object-typed response here, giving a
                // LandefenApiResponse<object>.
                return wrapResponse(response);
            } catch(Exception e) {
                throw LandefenApiException.WrapException(e);
            }
        }

        /// <summary>
        /// Get a payout target <br/> Returns the details for a specific payout target.
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<PayoutSetupResponse> GetPayoutSetup(LandefenApiRequest<object> apiRequest)
        {
            // The request type is LandefenApiRequest<object>, and this method never reads
            // apiRequest.Body, so any body set by the caller is ignored.
            try{
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
                // The keys match those in DeletePayoutSetup, so the same path map can be reused
                // for both calls.
                string pathParamIDPAYOUTSETUP = getStringFromParamMap(pathParams, "ID_PAYOUT_SETUP");
                string pathParamIDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");

                // There is no body argument here, so xOPAYHeaders follows directly after the payee
                // ID.
                ApiResponse<PayoutSetupResponse> response  = instance.GetPayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, pathParamIDPAYOUTSETUP, pathParamIDPAYEE, xOPAYHeaders);
                return wrapResponse(response);
            } catch(Exception e) {
                throw LandefenApiException.WrapException(e);
            }
        }

        /// <summary>
        /// Retrieve payout targets <br/> Retrieve a list of payout targets. The list returned from this  endpoint supports pagination thus i the response there is a query ID  which can be used to navigate between pages of this result. 
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<RetrievePayoutSetupsResponse> RetrievePayoutSetups(LandefenApiRequest<object> apiRequest)
        {
            // As in GetPayoutSetup, apiRequest.Body is never read by this method.
            try{
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                // The filter values are read from FormParams even though the local names start
                // with "query". For example, a caller who puts "status" in QueryParams instead of
                // FormParams will find it never reaches the call.
                ParamMap formParams = apiRequest.FormParams != null ? apiRequest.FormParams : new ParamMap();
                string queryIdPayee = getStringFromParamMap(formParams, "id_payee");
                string queryStatus = getStringFromParamMap(formParams, "status");
                string queryIdCreditAccount = getStringFromParamMap(formParams, "id_credit_account");
                string queryIdPayeeAccount = getStringFromParamMap(formParams, "id_payee_account");
                string queryConfirmationNumber = getStringFromParamMap(formParams, "confirmation_number");
                string queryPayoutSetupScheduleType = getStringFromParamMap(formParams, "payout_setup_schedule_type");
                string queryFromDate = getStringFromParamMap(formParams, "from_date");
                string queryToDate = getStringFromParamMap(formParams, "to_date");

                ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();
                // page_size is the only value read from QueryParams in this method.
                string queryPageSize = getStringFromParamMap(queryParams, "page_size");

                // The argument order interleaves the groups: queryIdPayee, then xOPAYHeaders, then
                // queryPageSize, then the remaining filters. Reordering the locals has no effect,
                // but changing the argument order would send values to the wrong parameters.
                ApiResponse<RetrievePayoutSetupsResponse> response  = instance.RetrievePayoutSetupsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryIdPayee, xOPAYHeaders, queryPageSize, queryStatus, queryIdCreditAccount, queryIdPayeeAccount, queryConfirmationNumber, queryPayoutSetupScheduleType, queryFromDate, queryToDate);
                return wrapResponse(response);
            } catch(Exception e) {
                throw LandefenApiException.WrapException(e);
            }
        }

        /// <summary>
        /// Retrieve payout targets page <br/> Returns a page of a  list of payout targets that are  related to the specific query.  
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<RetrievePayoutSetupsResponse> RetrievePayoutSetupsPage(LandefenApiRequest<object> apiRequest)
        {
            // Unlike RetrievePayoutSetups, this method reads all of its paging values from
            // QueryParams; FormParams is not consulted.
            try{
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();
                // Per the summary above, query_id identifies a result list returned by
                // RetrievePayoutSetups. from_index, to_index and page_size then select which part
                // of that list comes back.
                string queryQueryId = getStringFromParamMap(queryParams, "query_id");
                string queryFromIndex = getStringFromParamMap(queryParams, "from_index");
                string queryToIndex = getStringFromParamMap(queryParams, "to_index");
                string queryPageSize = getStringFromParamMap(queryParams, "page_size");
                // id_payee is read from QueryParams here, whereas RetrievePayoutSetups reads the
                // same key from FormParams.
                string queryIdPayee = getStringFromParamMap(queryParams, "id_payee");

                // queryQueryId comes before xOPAYHeaders and the index and size values come after
                // it, matching the API method's parameter order.
                ApiResponse<RetrievePayoutSetupsResponse> response  = instance.RetrievePayoutSetupsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryQueryId, xOPAYHeaders, queryFromIndex, queryToIndex, queryPageSize, queryIdPayee);
                return wrapResponse(response);
            } catch(Exception e) {
                throw LandefenApiException.WrapException(e);
            }
        }

        /// <summary>
        /// Update a payout target <br/> Updates a payout target.
        /// </summary>
        /// <param name="apiRequest">
        /// Request validation Parameters in the header and actual request
        /// </param>
        /// <exception cref="LandefenApiException">Thrown when fails to make API call.</exception>
        /// <returns>API Response</returns>
        public LandefenApiResponse<PayoutSetupResponse> UpdatePayoutSetup(LandefenApiRequest<UpdatePayoutSetupRequest> apiRequest)
        {
            // Takes the same path as DeletePayoutSetup; only the body model and the response type
            // differ.
            try{
                Configuration configuration = populateConfiguration(apiRequest.Configuration);
                PayoutSetupApi instance = new PayoutSetupApi(configuration);

                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
                string channel = getStringFromParamMap(headerParams, "channel");
                string clientKey = getStringFromParamMap(headerParams, "client_key");
                string product = getStringFromParamMap(headerParams, "product");
                string timestamp = getStringFromParamMap(headerParams, "timestamp");
                if (timestamp == null)
                {
                  timestamp = CommonUtil.GetTimeStamp();
                }
                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
                string requestor = getStringFromParamMap(headerParams, "requestor");
                string requestorType = getStringFromParamMap(headerParams, "requestor_type");
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");

                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
                string pathParamIDPAYOUTSETUP = getStringFromParamMap(pathParams, "ID_PAYOUT_SETUP");
                string pathParamIDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");

                // The update body is passed through unchanged, and a null body stays null.
                UpdatePayoutSetupRequest body = apiRequest.Body != null ? apiRequest.Body : null;

                // The argument order is the same as in DeletePayoutSetupWithHttpInfo: setup ID,
                // payee ID, body, then xOPAYHeaders. The result is typed as PayoutSetupResponse.
                ApiResponse<PayoutSetupResponse> response  = instance.UpdatePayoutSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, pathParamIDPAYOUTSETUP, pathParamIDPAYEE, body, xOPAYHeaders);
                return wrapResponse(response);
            } catch(Exception e) {
                // As in the other methods, every failure in this method leaves through
                // WrapException.
                throw LandefenApiException.WrapException(e);
            }
        }
    }
}
