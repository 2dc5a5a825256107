/*
 * Looks up a customer's accounts, with optional filters. Process builds a Configuration from the
 * Wrappers.CustomerAccounts invocation context and keeps it in conf. It passes the header values,
 * the customer ID, the page size, the account number and a list of statuses to
 * CustomerAccountApi.RetrieveCustomerAccounts. No request body is built; the filters go straight
 * from the wrapper's getters into the call. WrapResponse turns the CustomerAccountsResponse back
 * into a Wrappers.CustomerAccounts, and the reply headers and HTTP status code are added to it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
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
    /// Handler class for the method : RetrieveCustomerAccounts RetrieveCustomerAccounts.
    /// </summary>
    public class RetrieveCustomerAccountsHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountsHandler>();

        /// <summary>
        /// Handles the API operation Retrieve Customer Accounts (CustomerAccount-RetrieveCustomerAccounts)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerAccounts">Wrapper class of CustomerAccounts Object</param>
        public Wrappers.CustomerAccounts Process(Wrappers.CustomerAccounts customerAccounts)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccounts));
            Wrappers.CustomerAccounts customerAccountsResp = null;
            // Replaces any configuration from an earlier call; WrapResponse and the header
            // wrapping below both read this instance.
            conf = new Configuration()
            {
                ClientSigKey = customerAccounts.GetInvocationContext().GetSecret(),
                BasePath = customerAccounts.GetApiEndPoint(),
                ClientApiKey = customerAccounts.GetInvocationContext().GetApiKey(),
                Algorithm = customerAccounts.GetInvocationContext().GetAuthScheme()
            };
            CustomerAccountApi customerAccountApi = new CustomerAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerAccounts.GetInvocationContext().GetIdempotentRequestKey());
            var channel = customerAccounts.GetInvocationContext().GetChannel();
            var clientKey = customerAccounts.GetInvocationContext().GetClientKey();
            var product = customerAccounts.GetInvocationContext().GetProduct();
            var timeStamp = customerAccounts.GetInvocationContext().GetTimestamp();
            // Falls back to CommonUtil.GetTimeStamp when the context timestamp is null.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = customerAccounts.GetInvocationContext().GetRequestorType();
            var requestor = customerAccounts.GetInvocationContext().GetRequestor();
            var authorization = customerAccounts.GetInvocationContext().GetAuthorization();
            var iDCUSTOMER = customerAccounts.GetID_CUSTOMER();
            var contentType = customerAccounts.GetInvocationContext().GetContentType();
            var xopayHeaders = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            var traceId = customerAccounts.GetInvocationContext().GetTraceId();
            var pageSize = customerAccounts.GetPageSize();
            var accountNumber = customerAccounts.GetAccountNumber();
            // The status filter is read as a list of strings and passed to the API unchanged.
            List<string> status = customerAccounts.GetStatus();
            // This is a positional call: the customer ID comes before the content type, which is
            // followed by the extra headers, the trace ID and the filters. This order must follow
            // the parameter list of RetrieveCustomerAccounts.
            ApiResponse<CustomerAccountsResponse> apiResponse = customerAccountApi.RetrieveCustomerAccounts(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, iDCUSTOMER, contentType, xopayHeaders, traceId, pageSize, accountNumber, status);            
            customerAccountsResp = WrapResponse(apiResponse.Data);
            // Unlike the single-account wrappers, this type is built with its parameterless
            // constructor when the conversion gives null, so the headers and status still have an
            // object to be set on.
            if (customerAccountsResp == null)
                customerAccountsResp = new Wrappers.CustomerAccounts();
            customerAccountsResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            customerAccountsResp.SetHttpStatusCode(apiResponse.StatusCode);
            return customerAccountsResp;
        }
        /// <summary>
        /// Serializes the response model and reads the text back as the wrapper type, so the two
        /// types must share serialized field names for values to carry over.
        /// </summary>
        private Wrappers.CustomerAccounts WrapResponse(Models.CustomerAccountsResponse CustomerAccountsResponse)
        {
            string strCustomerAccountsResponse = conf.ApiClient.Serialize(CustomerAccountsResponse);
            return (Wrappers.CustomerAccounts)conf.ApiClient.DeserializeString(strCustomerAccountsResponse, typeof(Wrappers.CustomerAccounts));
        }        
        private Configuration conf = null;
    }
}
