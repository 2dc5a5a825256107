/*
 * Renews a customer account: Process turns the caller's Wrappers.CustomerAccount into a
 * RenewCustomerAccountRequest, sends it with CustomerAccountApi, and turns the
 * CustomerAccountResponse back into a Wrappers.CustomerAccount that carries the reply headers and
 * HTTP status code. Process first builds a Configuration from the wrapper's invocation context and
 * endpoint and keeps it in conf. PopulateBody and WrapResponse then read conf, so both helpers
 * work only after that assignment. Each conversion serializes one type and deserializes the text
 * as the other, so values are matched by serialized field name.
 */
using Newtonsoft.Json;
using System;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Util;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json.Linq;
using Landefen.PaymentsApi.Client.Connections;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{
    /// <summary>
    /// Handler class for the method : RenewCustomerAccount RenewCustomerAccount.
    /// </summary>
    public class RenewCustomerAccountHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RenewCustomerAccountHandler>();

        /// <summary>
        /// Handles the API operation Renew Customer Account (CustomerAccount-RenewCustomerAccount)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerAccount">Wrapper class of CustomerAccount Object</param>
        public Wrappers.CustomerAccount Process(Wrappers.CustomerAccount customerAccount)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccount));
            Wrappers.CustomerAccount customerAccountResp = null;
            // A new Configuration is built on every call and replaces the previous one in conf.
            // The credentials and signing algorithm come from the invocation context, and the base
            // path comes from the wrapper.
            conf = new Configuration()
            {
                ClientSigKey = customerAccount.GetInvocationContext().GetSecret(),
                BasePath = customerAccount.GetApiEndPoint(),
                ClientApiKey = customerAccount.GetInvocationContext().GetApiKey(),
                Algorithm = customerAccount.GetInvocationContext().GetAuthScheme()
            };
            CustomerAccountApi customerAccountApi = new CustomerAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerAccount.GetInvocationContext().GetIdempotentRequestKey());
            var channel = customerAccount.GetInvocationContext().GetChannel();
            var clientKey = customerAccount.GetInvocationContext().GetClientKey();
            var product = customerAccount.GetInvocationContext().GetProduct();
            var timeStamp = customerAccount.GetInvocationContext().GetTimestamp();
            // A missing context timestamp is replaced by CommonUtil.GetTimeStamp rather than sent
            // as null.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = customerAccount.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = customerAccount.GetInvocationContext().GetRequestorType();
            var requestor = customerAccount.GetInvocationContext().GetRequestor();
            var authorization = customerAccount.GetInvocationContext().GetAuthorization();
            var contentType = customerAccount.GetInvocationContext().GetContentType();
            var iDCUSTOMERACCOUNT = customerAccount.GetID_CUSTOMER_ACCOUNT();
            var iDCUSTOMER = customerAccount.GetID_CUSTOMER();
            // This has to come after conf is set, because PopulateBody uses conf.ApiClient; the
            // account and customer IDs are passed separately from the body.
            RenewCustomerAccountRequest body = PopulateBody(customerAccount);
            var xopayHeaders = customerAccount.GetInvocationContext().GetXOPAYHeaders();
            var traceId = customerAccount.GetInvocationContext().GetTraceId();            
            ApiResponse<CustomerAccountResponse> apiResponse = customerAccountApi.RenewCustomerAccount(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, contentType, iDCUSTOMERACCOUNT, iDCUSTOMER, body, xopayHeaders, traceId);            
            customerAccountResp = WrapResponse(apiResponse.Data);
            // If the reply converts to null, an empty wrapper takes its place, so the headers and
            // status can still be attached and the caller does not get null back.
            if (customerAccountResp == null)
                customerAccountResp = new Wrappers.CustomerAccount(null);
            customerAccountResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            customerAccountResp.SetHttpStatusCode(apiResponse.StatusCode);
            return customerAccountResp;
        }


        /// <summary>
        /// Carries the wrapper's values into the request model by serializing and then
        /// deserializing through conf.ApiClient; a field reaches the body only when both types
        /// serialize it under the same name.
        /// </summary>
        private Models.RenewCustomerAccountRequest PopulateBody(Wrappers.CustomerAccount CustomerAccount)
        {
            string strCustomerAccount = conf.ApiClient.Serialize(CustomerAccount);
            return (Models.RenewCustomerAccountRequest)conf.ApiClient.DeserializeString(strCustomerAccount, typeof(Models.RenewCustomerAccountRequest));
        }       
        private Wrappers.CustomerAccount WrapResponse(Models.CustomerAccountResponse CustomerAccountResponse)
        {
            string strCustomerAccountResponse = conf.ApiClient.Serialize(CustomerAccountResponse);
            return (Wrappers.CustomerAccount)conf.ApiClient.DeserializeString(strCustomerAccountResponse, typeof(Wrappers.CustomerAccount));
        }        
        /// <summary>
        /// Per-call state shared between Process and its helpers; it stays null until Process runs.
        /// </summary>
        private Configuration conf = null;
    }
}
