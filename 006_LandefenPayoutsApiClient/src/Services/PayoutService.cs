/*
 * Exposes the payout calls of PayoutApi (create, simple bank payout, delete, get, list, paged list
 * and update) as methods that each take one LandefenApiRequest and return a LandefenApiResponse.
 * Each method builds a Configuration from the request and creates its own PayoutApi. It reads the
 * header values from HeaderParams by fixed keys and generates a timestamp when none is given. It
 * then gathers path ids, form filters, query values or a body as that operation needs. The values
 * go by position to the matching WithHttpInfo call, whose result passes through wrapResponse;
 * failures come out through LandefenApiException.WrapException.
 */
using System;
using System.Collections.Generic;
using Landefen.PayoutsApi.Client.Api;
using Landefen.PayoutsApi.Client.Client;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Request;
using Landefen.PayoutsApi.Client.Utils;
using Landefen.PayoutsApi.Client.Response;
using Landefen.PayoutsApi.Client.Exceptions;

namespace Landefen.PayoutsApi.Client.Services
{
    /// <summary>
    /// Like PayeeService, it calls helpers it does not define (configuration, parameter lookup,
    /// list lookup and response wrapping) and keeps no fields, so its public methods are
    /// independent of one another.
    /// </summary>
    public class PayoutService : BaseService
    {
    /// <summary>
    /// Create Payout
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;CreatePayoutRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayoutResponse&gt;</returns>
    public LandefenApiResponse<PayoutResponse> CreatePayout(LandefenApiRequest<CreatePayoutRequest> apiRequest)
    {
        // A null apiRequest, a configuration failure and any API failure are all rethrown through
        // LandefenApiException.WrapException, so callers only need to handle that one wrapped
        // form.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            // A fresh PayoutApi is built for each call and tied to this request's configuration,
            // so settings from one call are not carried into the next by this class.
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            // A null HeaderParams is replaced by an empty ParamMap, so every header lookup below
            // runs against a map even when the caller supplied no headers.
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            // A null result for "timestamp" is replaced with CommonUtil.GetTimeStamp(), while a
            // caller-supplied timestamp is sent as is. For example, a request whose headers hold
            // only client_key still goes out with a generated timestamp.
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            // Unlike CreateSimpleBankPayout, this call creates the payout under a payee: ID_PAYEE
            // is read from PathParams, and a null PathParams is treated as an empty map.
            ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            CreatePayoutRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // The positional order here is the seven header values, the payee id, the body, and
            // the X-OPAY-Headers value last.
            ApiResponse<PayoutResponse> res = apiInstance.CreatePayoutWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYEE, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Create Simple Bank Payout
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;SimpleBankPayoutRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;SimplePayoutResponse&gt;</returns>
    public LandefenApiResponse<SimplePayoutResponse> CreateSimpleBankPayout(LandefenApiRequest<SimpleBankPayoutRequest> apiRequest)
    {
        // The header handling matches CreatePayout, but no path parameters are read. The request
        // goes out with only the header values and the SimpleBankPayoutRequest body.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            SimpleBankPayoutRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // There is no id argument in this call: the body sits directly after the seven header
            // values and before the X-OPAY-Headers value.
            ApiResponse<SimplePayoutResponse> res = apiInstance.CreateSimpleBankPayoutWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Delete Payout
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;DeletePayoutRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;object&gt;</returns>
    public LandefenApiResponse<object> DeletePayout(LandefenApiRequest<DeletePayoutRequest> apiRequest)
    {
        // Delete needs both a payout id and a payee id and also sends a body. The response type is
        // object, so wrapResponse receives an untyped payload rather than a model.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
            // Both ids come from PathParams, and ID_PAYOUT is passed before ID_PAYEE. Both are
            // strings, so swapping them in the call would still compile while naming the wrong
            // resource.
            string iDPAYOUT = getStringFromParamMap(pathParams, "ID_PAYOUT");
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            DeletePayoutRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // The order is the seven header values, the payout id, the payee id, the
            // DeletePayoutRequest body, and the X-OPAY-Headers value last.
            ApiResponse<object> res = apiInstance.DeletePayoutWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYOUT, iDPAYEE, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Get Payout
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;object&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayoutResponse&gt;</returns>
    public LandefenApiResponse<PayoutResponse> GetPayout(LandefenApiRequest<object> apiRequest)
    {
        // This uses the same two path lookups as DeletePayout but sends no body, so only header
        // values and the two ids are sent.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
            string iDPAYOUT = getStringFromParamMap(pathParams, "ID_PAYOUT");
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            // The payout id comes before the payee id here too, and the X-OPAY-Headers value is
            // last.
            ApiResponse<PayoutResponse> res = apiInstance.GetPayoutWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYOUT, iDPAYEE, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Retrieve Payouts
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;object&gt;</param>
    /// <returns>LandefenApiResponse&lt;RetrievePayoutsResponse&gt;</returns>
    public LandefenApiResponse<RetrievePayoutsResponse> RetrievePayouts(LandefenApiRequest<object> apiRequest)
    {
        // Lists payouts using filters taken from FormParams, with the page size taken from
        // QueryParams; a null map of either kind is replaced by an empty one.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            ParamMap formParams = apiRequest.FormParams != null ? apiRequest.FormParams : new ParamMap();
            // In this call id_payee is a form value, whereas RetrievePayoutsPage reads its
            // id_payee from QueryParams, so callers must put it in a different map for each
            // method.
            string idPayee = getStringFromParamMap(formParams, "id_payee");
            string status = getStringFromParamMap(formParams, "status");
            string idCreditAccount = getStringFromParamMap(formParams, "id_credit_account");
            string idPayeeAccount = getStringFromParamMap(formParams, "id_payee_account");
            string confirmationNumber = getStringFromParamMap(formParams, "confirmation_number");
            // payout_schedule_type is the one value read as a List<string> through
            // getListFromParamMap, so several schedule types can go in one request; every other
            // filter is a single string.
            List<string> payoutScheduleType = getListFromParamMap(formParams, "payout_schedule_type");
            // from_date and to_date are passed on as raw strings, with no date parsing and no
            // check that from_date is not after to_date.
            string fromDate = getStringFromParamMap(formParams, "from_date");
            string toDate = getStringFromParamMap(formParams, "to_date");
            ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();
            string pageSize = getStringFromParamMap(queryParams, "page_size");
            // idPayee comes right after the header values and before the X-OPAY-Headers value,
            // followed by page size and the remaining filters in a fixed order. All are strings
            // apart from the schedule list, so a reordering here would compile; it must match
            // RetrievePayoutsWithHttpInfo position by position.
            ApiResponse<RetrievePayoutsResponse> res = apiInstance.RetrievePayoutsWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, idPayee, xOPAYHeaders, pageSize, status, idCreditAccount, idPayeeAccount, confirmationNumber, payoutScheduleType, fromDate, toDate);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Retrieve Payouts Page
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;object&gt;</param>
    /// <returns>LandefenApiResponse&lt;RetrievePayoutsResponse&gt;</returns>
    public LandefenApiResponse<RetrievePayoutsResponse> RetrievePayoutsPage(LandefenApiRequest<object> apiRequest)
    {
        // Fetches a further page of results. Every non-header value here is read from QueryParams,
        // none from form or path parameters.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();
            // query_id is passed directly after the header values and before the X-OPAY-Headers
            // value. from_index and to_index follow it as strings, with no conversion or check
            // that from_index is below to_index.
            string queryId = getStringFromParamMap(queryParams, "query_id");
            string fromIndex = getStringFromParamMap(queryParams, "from_index");
            string toIndex = getStringFromParamMap(queryParams, "to_index");
            string idPayee = getStringFromParamMap(queryParams, "id_payee");
            string pageSize = getStringFromParamMap(queryParams, "page_size");
            // The order is the header values, query_id, the X-OPAY-Headers value, then from_index,
            // to_index, id_payee and page_size.
            ApiResponse<RetrievePayoutsResponse> res = apiInstance.RetrievePayoutsPageWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, queryId, xOPAYHeaders, fromIndex, toIndex, idPayee, pageSize);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Update Payout
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;UpdatePayoutRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayoutResponse&gt;</returns>
    public LandefenApiResponse<PayoutResponse> UpdatePayout(LandefenApiRequest<UpdatePayoutRequest> apiRequest)
    {
        // This uses the same two id lookups as GetPayout, plus an UpdatePayoutRequest body that is
        // sent along with them.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayoutApi apiInstance = new PayoutApi(configuration);
            
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            ParamMap pathParams = apiRequest.PathParams != null ? apiRequest.PathParams : new ParamMap();
            string iDPAYOUT = getStringFromParamMap(pathParams, "ID_PAYOUT");
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            UpdatePayoutRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // The payout id precedes the payee id, then comes the body, with the X-OPAY-Headers
            // value last, as in DeletePayout.
            ApiResponse<PayoutResponse> res = apiInstance.UpdatePayoutWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYOUT, iDPAYEE, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    }
}
