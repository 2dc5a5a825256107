/*
 * Fetches one page of funding accounts through FundingAccountApi.RetrieveFundingAccountsPage.
 * Process stores a Configuration built from the Wrappers.FundingAccounts invocation context in
 * conf. It then sends the header values and the customer ID, together with the wrapper's query ID,
 * page size and from and to indexes, in place of search filters. WrapResponse converts the
 * FundingAccountsResponse into a wrapper, which then carries the reply headers and HTTP status
 * code.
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
    /// Handler class for the method : RetrieveFundingAccounts RetrieveFundingAccountsPage.
    /// </summary>
    public class RetrieveFundingAccountsPageHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveFundingAccountsPageHandler>();

        /// <summary>
        /// Handles the API operation Retrieve Funding Accounts Page (FundingAccount-RetrieveFundingAccounts)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fundingAccounts">Wrapper class of FundingAccounts Object</param>
        public Wrappers.FundingAccounts Process(Wrappers.FundingAccounts fundingAccounts)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccounts));
            Wrappers.FundingAccounts fundingAccountsResp = null;
            // Each call builds its own Configuration and overwrites conf, which WrapResponse and
            // the header wrapping read later in this method.
            conf = new Configuration()
            {
                ClientSigKey = fundingAccounts.GetInvocationContext().GetSecret(),
                BasePath = fundingAccounts.GetApiEndPoint(),
                ClientApiKey = fundingAccounts.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccounts.GetInvocationContext().GetAuthScheme()
            };
            FundingAccountApi fundingAccountApi = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccounts.GetInvocationContext().GetIdempotentRequestKey());
            var channel = fundingAccounts.GetInvocationContext().GetChannel();
            var clientKey = fundingAccounts.GetInvocationContext().GetClientKey();
            var product = fundingAccounts.GetInvocationContext().GetProduct();
            var timeStamp = fundingAccounts.GetInvocationContext().GetTimestamp();
            // A null timestamp from the context is replaced by CommonUtil.GetTimeStamp.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = fundingAccounts.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = fundingAccounts.GetInvocationContext().GetRequestorType();
            var requestor = fundingAccounts.GetInvocationContext().GetRequestor();
            var authorization = fundingAccounts.GetInvocationContext().GetAuthorization();
            var iDCUSTOMER = fundingAccounts.GetID_CUSTOMER();
            // This path sends a query ID and an index range instead of filters, and it reads no
            // content type from the context.
            var queryId = fundingAccounts.GetQueryId();
            var xopayHeaders = fundingAccounts.GetInvocationContext().GetXOPAYHeaders();
            var traceId = fundingAccounts.GetInvocationContext().GetTraceId();
            var pageSize = fundingAccounts.GetPageSize();
            var fromIndex = fundingAccounts.GetFromIndex();
            var toIndex = fundingAccounts.GetToIndex();
            // There are fifteen positional arguments; queryId sits between the customer ID and the
            // extra headers, and the order must match RetrieveFundingAccountsPage.
            ApiResponse<FundingAccountsResponse> apiResponse = fundingAccountApi.RetrieveFundingAccountsPage(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, iDCUSTOMER, queryId, xopayHeaders, traceId, pageSize, fromIndex, toIndex);            
            fundingAccountsResp = WrapResponse(apiResponse.Data);
            // Substitutes an empty wrapper for a null conversion result, so the status code and
            // headers can still be set.
            if (fundingAccountsResp == null)
                fundingAccountsResp = new Wrappers.FundingAccounts();
            fundingAccountsResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            fundingAccountsResp.SetHttpStatusCode(apiResponse.StatusCode);
            return fundingAccountsResp;
        }
        /// <summary>
        /// Converts by serializing the response model and deserializing the text as the wrapper;
        /// values move only where the serialized names match.
        /// </summary>
        private Wrappers.FundingAccounts WrapResponse(Models.FundingAccountsResponse FundingAccountsResponse)
        {
            string strFundingAccountsResponse = conf.ApiClient.Serialize(FundingAccountsResponse);
            return (Wrappers.FundingAccounts)conf.ApiClient.DeserializeString(strFundingAccountsResponse, typeof(Wrappers.FundingAccounts));
        }        
        /// <summary>
        /// Per-call configuration shared with the helpers; it is null before the first Process
        /// call.
        /// </summary>
        private Configuration conf = null;
    }
}
