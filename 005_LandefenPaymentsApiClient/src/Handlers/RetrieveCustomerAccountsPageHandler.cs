/*
 * Fetches one page of a customer-accounts result through
 * CustomerAccountApi.RetrieveCustomerAccountsPage. Instead of search filters, Process sends a
 * query ID together with the page size and the from and to indexes read from the
 * Wrappers.CustomerAccounts. These go alongside the usual header values and the customer ID.
 * Process sets conf before anything else uses it. WrapResponse converts the
 * CustomerAccountsResponse into a wrapper, and the reply headers and HTTP status code are attached
 * before it is returned.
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
    /// Handler class for the method : RetrieveCustomerAccounts RetrieveCustomerAccountsPage.
    /// </summary>
    public class RetrieveCustomerAccountsPageHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountsPageHandler>();

        /// <summary>
        /// Handles the API operation Retrieve Customer Accounts Page (CustomerAccount-RetrieveCustomerAccounts)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerAccounts">Wrapper class of CustomerAccounts Object</param>
        public Wrappers.CustomerAccounts Process(Wrappers.CustomerAccounts customerAccounts)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccounts));
            Wrappers.CustomerAccounts customerAccountsResp = null;
            // A new Configuration is made each time and stored in conf, so the helpers below use
            // this call's credentials.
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
            // A null context timestamp is filled in from CommonUtil.GetTimeStamp.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = customerAccounts.GetInvocationContext().GetRequestorType();
            var requestor = customerAccounts.GetInvocationContext().GetRequestor();
            var authorization = customerAccounts.GetInvocationContext().GetAuthorization();
            var iDCUSTOMER = customerAccounts.GetID_CUSTOMER();
            // This path sends a query ID and an index range rather than search filters, and it
            // reads no content type from the context.
            var queryId = customerAccounts.GetQueryId();
            var xopayHeaders = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            var traceId = customerAccounts.GetInvocationContext().GetTraceId();
            var pageSize = customerAccounts.GetPageSize();
            var fromIndex = customerAccounts.GetFromIndex();
            var toIndex = customerAccounts.GetToIndex();
            // Parameters bind by position; keep this order in step with
            // RetrieveCustomerAccountsPage if its signature changes.
            ApiResponse<CustomerAccountsResponse> apiResponse = customerAccountApi.RetrieveCustomerAccountsPage(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, iDCUSTOMER, queryId, xopayHeaders, traceId, pageSize, fromIndex, toIndex);            
            customerAccountsResp = WrapResponse(apiResponse.Data);
            // An empty wrapper stands in for a null conversion result, so the headers and status
            // code can still be set.
            if (customerAccountsResp == null)
                customerAccountsResp = new Wrappers.CustomerAccounts();
            customerAccountsResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            customerAccountsResp.SetHttpStatusCode(apiResponse.StatusCode);
            return customerAccountsResp;
        }
        /// <summary>
        /// Converts by serializing the response model and deserializing the text as the wrapper;
        /// values reach the wrapper only under matching serialized names.
        /// </summary>
        private Wrappers.CustomerAccounts WrapResponse(Models.CustomerAccountsResponse CustomerAccountsResponse)
        {
            string strCustomerAccountsResponse = conf.ApiClient.Serialize(CustomerAccountsResponse);
            return (Wrappers.CustomerAccounts)conf.ApiClient.DeserializeString(strCustomerAccountsResponse, typeof(Wrappers.CustomerAccounts));
        }        
        /// <summary>
        /// Holds the configuration from the latest Process call and is null before the first one.
        /// </summary>
        private Configuration conf = null;
    }
}
