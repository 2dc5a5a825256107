/*
 * Exposes the credit-account operations (add, delete, get, list, list by page, update), one method
 * each, all following the same sequence. Each call builds a fresh Configuration and
 * CreditAccountApi from the request's own configuration, reads header, path, form and query values
 * from the request's ParamMaps with the BaseService getters, supplies a generated timestamp when
 * none was given, invokes the matching WithHttpInfo call and passes the result to wrapResponse.
 * Nothing is kept between calls, and every exception leaves as the result of
 * LandefenApiException.WrapException.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Landefen.PayoutsApi.Client.Api;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Exceptions;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Request;
using Landefen.PayoutsApi.Client.Response;

using Landefen.PayoutsApi.Client.Utils;




namespace Landefen.PayoutsApi.Client.Services
{
    /// <summary>
    /// Has no fields; every method creates its own CreditAccountApi, so base path, timeout and
    /// credentials can differ from one call to the next.
    /// </summary>
    public class CreditAccountService : BaseService
    {

        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> AddBankAccount(LandefenApiRequest<Landefen.PayoutsApi.Client.Models.AddBankAccountRequest> apiRequest)
        {
            // Any failure, including a null request or a bad timeout setting, is rethrown through
            // LandefenApiException.WrapException.
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                // A null HeaderParams becomes an empty map, so every lookup below yields null. A
                // non-null map is the caller's own object, and each lookup of an absent key adds
                // an empty entry to it through ParamMap's indexer.
                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                // Each header keeps only the last value stored under its key; earlier duplicates
                // are dropped.
                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                // Only a missing or empty timestamp entry is replaced by
                // CommonUtil.GetTimeStamp(); a supplied value, even an empty string, is passed on
                // unchanged.
                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }


                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                // The key must match this casing exactly, because ParamMap uses the dictionary's
                // default case-sensitive string comparer.
                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                // A missing ID_PAYEE reaches the API call as null instead of failing here.
                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");



                Landefen.PayoutsApi.Client.Models.AddBankAccountRequest body = apiRequest.Body != null ? apiRequest.Body : null;


                // The arguments are positional and all strings, so their order must match
                // AddBankAccountWithHttpInfo exactly. Here the body comes after the path id and
                // before xOPAYHeaders. Swapping two of the string arguments would still compile
                // but would send the values in the wrong places.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> apiResponse = creditAccountApi.AddBankAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, body, xOPAYHeaders);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Same flow as AddBankAccount, plus a second path id, ID_CREDIT_ACCOUNT, that picks the
        /// account. The response body is typed as object.
        /// </summary>
        public LandefenApiResponse<object> DeleteCreditAccount(LandefenApiRequest<Landefen.PayoutsApi.Client.Models.DeleteCreditAccountRequest> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }

                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
                string iDCREDITACCOUNT = getStringFromParamMap(pathParams, "ID_CREDIT_ACCOUNT");


                Landefen.PayoutsApi.Client.Models.DeleteCreditAccountRequest body = apiRequest.Body != null ? apiRequest.Body : null;


                // Order here is both path ids, then the body, then xOPAYHeaders.
                Landefen.PayoutsApi.Client.Client.ApiResponse<object> apiResponse = creditAccountApi.DeleteCreditAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, iDCREDITACCOUNT, body, xOPAYHeaders);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Takes a LandefenApiRequest&lt;object&gt; and never reads its Body, so anything set there
        /// is ignored.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> GetCreditAccount(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }

                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
                string iDCREDITACCOUNT = getStringFromParamMap(pathParams, "ID_CREDIT_ACCOUNT");


                // With no body, xOPAYHeaders follows the two path ids directly.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> apiResponse = creditAccountApi.GetCreditAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, iDCREDITACCOUNT, xOPAYHeaders);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Filters come from FormParams and the page size from QueryParams; a null map for either
        /// means no values, so every argument read from it becomes null.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.RetrieveCreditAccountsResponse> RetrieveCreditAccounts(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }


                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");


                ParamMap formParams = apiRequest.FormParams != null ? apiRequest.FormParams : new ParamMap();


                string accountNumber = getStringFromParamMap(formParams, "account_number");

                // status and account_type are read as whole lists, so several values can be sent.
                // The single-valued filters keep only their last value; for example,
                // account_number added twice sends only the second.
                List<string> status = getListFromParamMap(formParams, "status");

                string aBARoutingNumber = getStringFromParamMap(formParams, "aba_routing_number");

                List<string> accountType = getListFromParamMap(formParams, "account_type");

                string accountSubtype = getStringFromParamMap(formParams, "account_subtype");


                ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();


                // page_size is passed on as the raw string, with no parsing or default at this
                // level.
                string pageSize = getStringFromParamMap(queryParams, "page_size");



                // After the path id come xOPAYHeaders, then pageSize, then the filters in the
                // order account_number, status, aba_routing_number, account_type, account_subtype.
                // Moving a list argument would not compile, but swapping two string ones would.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.RetrieveCreditAccountsResponse> apiResponse = creditAccountApi.RetrieveCreditAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, xOPAYHeaders, pageSize, accountNumber, status, aBARoutingNumber, accountType, accountSubtype);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Reads query_id, from_index, to_index and page_size as single strings from QueryParams.
        /// Unlike RetrieveCreditAccounts, it reads no FormParams, so no filters are sent.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.RetrieveCreditAccountsResponse> RetrieveCreditAccountsPage(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }


                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");


                ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();


                string pageSize = getStringFromParamMap(queryParams, "page_size");

                string queryId = getStringFromParamMap(queryParams, "query_id");

                string fromIndex = getStringFromParamMap(queryParams, "from_index");

                string toIndex = getStringFromParamMap(queryParams, "to_index");



                // Here queryId sits before xOPAYHeaders, and pageSize, fromIndex and toIndex
                // follow it. All are strings, so a wrong order would still compile.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.RetrieveCreditAccountsResponse> apiResponse = creditAccountApi.RetrieveCreditAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Takes the same inputs as DeleteCreditAccount, two path ids plus a body, but returns a
        /// CreditAccountResponse.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> UpdateBankAccount(LandefenApiRequest<Landefen.PayoutsApi.Client.Models.UpdateBankAccountRequest> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.CreditAccountApi creditAccountApi = new Landefen.PayoutsApi.Client.Api.CreditAccountApi(configuration);


                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }

                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
                string iDCREDITACCOUNT = getStringFromParamMap(pathParams, "ID_CREDIT_ACCOUNT");


                Landefen.PayoutsApi.Client.Models.UpdateBankAccountRequest body = apiRequest.Body != null ? apiRequest.Body : null;


                // Same argument order as the delete call: path ids, body, then xOPAYHeaders.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.CreditAccountResponse> apiResponse = creditAccountApi.UpdateBankAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, iDCREDITACCOUNT, body, xOPAYHeaders);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

    }
}
