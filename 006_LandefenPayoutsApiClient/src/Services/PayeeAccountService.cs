/*
 * Exposes payee-account reads on top of PayeeAccountApi: one account, a filtered list, and a page
 * of a list. Each method builds a Configuration and API object from the request, reads header,
 * path, form or query values from the request's ParamMaps, supplies a generated timestamp when
 * none is given, calls the WithHttpInfo method and wraps the result. Any exception comes out
 * through LandefenApiException.WrapException. None of these methods reads a request body.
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
    /// Has no fields; each call creates its own PayeeAccountApi from the request's configuration.
    /// </summary>
    public class PayeeAccountService : BaseService
    {

        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.PayeeAccountResponse> GetPayeeAccount(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.PayeeAccountApi payeeAccountApi = new Landefen.PayoutsApi.Client.Api.PayeeAccountApi(configuration);


                // A null HeaderParams becomes an empty map. With a caller-supplied map, looking up
                // an absent header leaves an empty list stored under that key.
                ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();


                string channel = getStringFromParamMap(headerParams, "channel");

                string clientKey = getStringFromParamMap(headerParams, "client_key");

                string product = getStringFromParamMap(headerParams, "product");

                string timestamp = getStringFromParamMap(headerParams, "timestamp");

                // A timestamp key with no values counts as missing, so a timestamp is generated.
                if(timestamp == null){
                    timestamp = CommonUtil.GetTimeStamp();
                }

                string idempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");

                string requestor = getStringFromParamMap(headerParams, "requestor");

                string requestorType = getStringFromParamMap(headerParams, "requestor_type");

                string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");


                ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();


                string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
                // Both path ids come from PathParams; an absent one is sent as null.
                string iDPAYEEACCOUNT = getStringFromParamMap(pathParams, "ID_PAYEE_ACCOUNT");


                // The arguments are positional strings, with both path ids before xOPAYHeaders, so
                // their order must match GetPayeeAccountWithHttpInfo.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.PayeeAccountResponse> apiResponse = payeeAccountApi.GetPayeeAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, iDPAYEEACCOUNT, xOPAYHeaders);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Filters only on account_number and status from FormParams, a smaller set than
        /// RetrieveCreditAccounts uses.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.RetrievePayeeAccountsResponse> RetrievePayeeAccounts(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.PayeeAccountApi payeeAccountApi = new Landefen.PayoutsApi.Client.Api.PayeeAccountApi(configuration);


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

                // status keeps every value given, while account_number keeps only the last one.
                List<string> status = getListFromParamMap(formParams, "status");


                ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();


                string pageSize = getStringFromParamMap(queryParams, "page_size");



                // xOPAYHeaders comes right after the payee id, followed by pageSize, accountNumber
                // and the status list.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.RetrievePayeeAccountsResponse> apiResponse = payeeAccountApi.RetrievePayeeAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, xOPAYHeaders, pageSize, accountNumber, status);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

        /// <summary>
        /// Pages using query_id, from_index and to_index from QueryParams; no form filters are
        /// read.
        /// </summary>
        public LandefenApiResponse<Landefen.PayoutsApi.Client.Models.RetrievePayeeAccountsResponse> RetrievePayeeAccountsPage(LandefenApiRequest<object> apiRequest)
        {
            try
            {
                Landefen.PayoutsApi.Client.Client.Configuration configuration = populateConfiguration(apiRequest.Configuration);

                Landefen.PayoutsApi.Client.Api.PayeeAccountApi payeeAccountApi = new Landefen.PayoutsApi.Client.Api.PayeeAccountApi(configuration);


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



                // queryId comes before xOPAYHeaders, as in the credit-account page call.
                Landefen.PayoutsApi.Client.Client.ApiResponse<Landefen.PayoutsApi.Client.Models.RetrievePayeeAccountsResponse> apiResponse = payeeAccountApi.RetrievePayeeAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, iDPAYEE, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);

                return wrapResponse(apiResponse);

            }
            catch (Exception e)
            {
                throw LandefenApiException.WrapException(e);
            }





        }

    }
}
