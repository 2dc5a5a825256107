/*
 * Retrieves one page of funding accounts for a customer. Process builds conf from the
 * FundingAccounts object's invocation context and uses it to create a FundingAccountApi. It reads
 * the header values, customer ID, query ID and paging values from the same object, and calls
 * RetrieveFundingAccountsPage with no request body. WrapResponse turns the returned data into a
 * FundingAccounts wrapper through conf.ApiClient. Process adds the response headers and HTTP
 * status code to that wrapper.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class RetrieveFundingAccountsPageHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveFundingAccountsPageHandler>();
        private Configuration conf = null;

        public RetrieveFundingAccountsPageHandler()
        {
        }

        public FundingAccounts Process(FundingAccounts fundingAccounts)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccounts));
            FundingAccounts orbiResponse = null;

            // Endpoint and credentials are per request, so conf is rebuilt here on every call, and
            // WrapResponse later reads this instance.
            conf = new Configuration() { 
                                         ClientSigKey = fundingAccounts.GetInvocationContext().GetSecret(),
                                         BasePath = fundingAccounts.GetApiEndPoint(),
                                         ClientApiKey = fundingAccounts.GetInvocationContext().GetApiKey(),
                                         Algorithm = fundingAccounts.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccounts.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = fundingAccounts.GetInvocationContext().GetChannel();
        var clientKey = fundingAccounts.GetInvocationContext().GetClientKey();
        var product = fundingAccounts.GetInvocationContext().GetProduct();
        // CommonUtil.GetTimeStamp() is used only if the context timestamp is null.
        var timestamp = fundingAccounts.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = fundingAccounts.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = fundingAccounts.GetInvocationContext().GetRequestorType();
        var requestor = fundingAccounts.GetInvocationContext().GetRequestor();
        var customerId = fundingAccounts.GetID_CUSTOMER();
        // The query ID and the three paging values come from the wrapper itself and are passed
        // unchanged; no range or consistency check is made here.
        var queryId = fundingAccounts.GetQueryId();
        var xopayHeaders = fundingAccounts.GetInvocationContext().GetXOPAYHeaders();
        var traceId = fundingAccounts.GetInvocationContext().GetTraceId();
        var pageSize = fundingAccounts.GetPageSize();
        var fromIndex = fundingAccounts.GetFromIndex();
        var toIndex = fundingAccounts.GetToIndex();
      

      
            // Argument order matters: the paging values go last, after the trace ID, and the query
            // ID follows the customer ID.
            var fundingAccountsResponse = apiInstance.RetrieveFundingAccountsPage(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                customerId,
                queryId,
                xopayHeaders,
                traceId,
                pageSize,
                fromIndex,
                toIndex
            
              );
            // A null result is replaced by an empty FundingAccounts so status and headers still
            // reach the caller. The invocation context set here holds the response headers, not
            // the request's.
            orbiResponse = WrapResponse(fundingAccountsResponse.Data); if (orbiResponse == null) orbiResponse = new FundingAccounts(); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(fundingAccountsResponse.Headers)); orbiResponse.SetHttpStatusCode(fundingAccountsResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private FundingAccounts WrapResponse(FundingAccountsResponse FundingAccountsResponse)
        {
           // Converts by serializing the response model and deserializing it as the wrapper, so
           // properties carry over by matching serialized name.
           var json = conf.ApiClient.Serialize(FundingAccountsResponse); 
		return (Wrappers.FundingAccounts)conf.ApiClient.DeserializeString(json, typeof(Wrappers.FundingAccounts));
        }

    }
}
