/*
 * Wraps the payee calls of PayeeApi (create, fetch by id, list and update) so that each takes one
 * LandefenApiRequest and returns a LandefenApiResponse. Every method takes the same path. It
 * builds a Configuration from the request and makes a fresh PayeeApi with it. It reads the header
 * values from HeaderParams by fixed keys and generates a timestamp when none is given. It then
 * collects path ids, form filters, query values or a body as that call needs, passes them by
 * position to the matching WithHttpInfo method, and hands the result to wrapResponse. The class
 * has no fields, so its methods share no state and need no call order.
 */
using System;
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
    /// Uses helpers it does not define itself (populateConfiguration, getStringFromParamMap and
    /// wrapResponse), so it depends on BaseService for configuration, parameter lookup and response
    /// wrapping.
    /// </summary>
    public class PayeeService : BaseService
    {
    /// <summary>
    /// Create Payee
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;CreatePayeeRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayeeResponse&gt;</returns>
    public LandefenApiResponse<PayeeResponse> CreatePayee(LandefenApiRequest<CreatePayeeRequest> apiRequest)
    {
        // Everything from building the configuration through the HTTP call sits inside the try, so
        // a null apiRequest, a configuration failure and a transport or API error all leave the
        // method through LandefenApiException.WrapException.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            // A new client is built on each call from the configuration just populated, so one
            // request's Configuration is never reused by another call of this class.
            PayeeApi apiInstance = new PayeeApi(configuration);
            
            // A null HeaderParams becomes an empty ParamMap so the lookups below run against a map
            // rather than null; each header value is then whatever getStringFromParamMap yields
            // for its key.
            ParamMap headerParams = apiRequest.HeaderParams != null ? apiRequest.HeaderParams : new ParamMap();
            string xChannel = getStringFromParamMap(headerParams, "channel");
            string xClientKey = getStringFromParamMap(headerParams, "client_key");
            string xProduct = getStringFromParamMap(headerParams, "product");
            string xTimestamp = getStringFromParamMap(headerParams, "timestamp");
            // When the "timestamp" lookup yields null, a value from CommonUtil.GetTimeStamp is
            // used instead, and a caller-supplied value passes through unchanged. For example,
            // header params holding only channel and client_key still send a generated timestamp.
            if (xTimestamp == (null))
            {
                xTimestamp = CommonUtil.GetTimeStamp();
            }
            string xIdempotentRequestKey = getStringFromParamMap(headerParams, "idempotent_request_key");
            string xRequestor = getStringFromParamMap(headerParams, "requestor");
            string xRequestorType = getStringFromParamMap(headerParams, "requestor_type");
            string xOPAYHeaders = getStringFromParamMap(headerParams, "X-OPAY-Headers");
            // A missing body is passed on as null; nothing here checks it before the call.
            CreatePayeeRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // The arguments are positional, so they must follow CreatePayeeWithHttpInfo: the seven
            // header values, then the body, then the X-OPAY-Headers value last.
            ApiResponse<PayeeResponse> res = apiInstance.CreatePayeeWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Get Payee
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;object&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayeeResponse&gt;</returns>
    public LandefenApiResponse<PayeeResponse> GetPayee(LandefenApiRequest<object> apiRequest)
    {
        // This follows the same flow as CreatePayee but sends no body; the payee to fetch is named
        // only by a path parameter.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayeeApi apiInstance = new PayeeApi(configuration);
            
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
            // The payee id is read from PathParams under "ID_PAYEE"; if PathParams is null it is
            // looked up in an empty map. The id goes between requestor_type and the X-OPAY-Headers
            // value in the call.
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            ApiResponse<PayeeResponse> res = apiInstance.GetPayeeWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYEE, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Retrieve Payees
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;object&gt;</param>
    /// <returns>LandefenApiResponse&lt;RetrievePayeesResponse&gt;</returns>
    public LandefenApiResponse<RetrievePayeesResponse> RetrievePayees(LandefenApiRequest<object> apiRequest)
    {
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayeeApi apiInstance = new PayeeApi(configuration);
            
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
            // The search filters come from FormParams, not QueryParams: payee_reference, ssn,
            // email and account_number, each as a plain string.
            ParamMap formParams = apiRequest.FormParams != null ? apiRequest.FormParams : new ParamMap();
            string payeeReference = getStringFromParamMap(formParams, "payee_reference");
            string ssn = getStringFromParamMap(formParams, "ssn");
            string email = getStringFromParamMap(formParams, "email");
            string accountNumber = getStringFromParamMap(formParams, "account_number");
            ParamMap queryParams = apiRequest.QueryParams != null ? apiRequest.QueryParams : new ParamMap();
            // page_size is read as a string from QueryParams and handed on without parsing or
            // range checks.
            string pageSize = getStringFromParamMap(queryParams, "page_size");
            // Here the X-OPAY-Headers value comes before page_size and the filters, not last as in
            // the other calls. All these values are strings, so a wrong order would still compile;
            // it must match RetrievePayeesWithHttpInfo position by position.
            ApiResponse<RetrievePayeesResponse> res = apiInstance.RetrievePayeesWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, xOPAYHeaders, pageSize, payeeReference, ssn, email, accountNumber);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    /// <summary>
    /// Update Payee
    /// </summary>
    /// <param name="apiRequest">LandefenApiRequest&lt;UpdatePayeeRequest&gt;</param>
    /// <returns>LandefenApiResponse&lt;PayeeResponse&gt;</returns>
    public LandefenApiResponse<PayeeResponse> UpdatePayee(LandefenApiRequest<UpdatePayeeRequest> apiRequest)
    {
        // This combines the GetPayee id lookup with a request body: ID_PAYEE picks the payee, and
        // the UpdatePayeeRequest body is sent with it.
        try
        {
            Configuration configuration = populateConfiguration(apiRequest.Configuration);
            PayeeApi apiInstance = new PayeeApi(configuration);
            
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
            string iDPAYEE = getStringFromParamMap(pathParams, "ID_PAYEE");
            UpdatePayeeRequest body = apiRequest.Body != null ? apiRequest.Body : (null);
            // The id comes before the body, and the X-OPAY-Headers value goes last, as in
            // CreatePayee.
            ApiResponse<PayeeResponse> res = apiInstance.UpdatePayeeWithHttpInfo(xChannel, xClientKey, xProduct, xTimestamp, xIdempotentRequestKey, xRequestor, xRequestorType, iDPAYEE, body, xOPAYHeaders);
            return wrapResponse(res);
        } catch(Exception ex) {
            throw LandefenApiException.WrapException(ex);
        }
    }
    }
}
