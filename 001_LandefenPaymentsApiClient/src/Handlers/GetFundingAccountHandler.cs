/*
 * Fetches a single funding account and returns it as a FundingAccount wrapper. Process sets conf
 * from the request's invocation context and uses it to create a FundingAccountApi. It reads the
 * header values and the funding-account and customer IDs, then calls GetFundingAccount with no
 * request body. WrapResponse reads conf.ApiClient to convert the returned data, so it depends on
 * Process having assigned conf first. The result carries the response headers and HTTP status
 * code.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetFundingAccountHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<GetFundingAccountHandler>();
        private Configuration conf = null;

        public GetFundingAccountHandler()
        {
        }

        public FundingAccount Process(FundingAccount fundingAccount)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
            FundingAccount orbiResponse = null;

            // Endpoint, key, secret and auth scheme are taken per call from the request object,
            // replacing any earlier conf.
            conf = new Configuration() { 
                                         ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
                                         BasePath = fundingAccount.GetApiEndPoint(),
                                         ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
                                         Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = fundingAccount.GetInvocationContext().GetChannel();
        var clientKey = fundingAccount.GetInvocationContext().GetClientKey();
        var product = fundingAccount.GetInvocationContext().GetProduct();
        // When the context has no timestamp, CommonUtil.GetTimeStamp() supplies one.
        var timestamp = fundingAccount.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = fundingAccount.GetInvocationContext().GetRequestorType();
        var requestor = fundingAccount.GetInvocationContext().GetRequestor();
        // Both IDs come from the wrapper itself, not the invocation context, and are passed with
        // the funding-account ID ahead of the customer ID.
        var fundingAccountId = fundingAccount.GetID_FUNDING_ACCOUNT();
        var customerId = fundingAccount.GetID_CUSTOMER();
        var xopayHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
        var traceId = fundingAccount.GetInvocationContext().GetTraceId();
      

      
            var fundingAccountResponse = apiInstance.GetFundingAccount(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                fundingAccountId,
                customerId,
                xopayHeaders,
                traceId
            
              );
            // An empty FundingAccount stands in when the wrapped data is null, so response headers
            // and status code are still returned. The caller's context is replaced by the response
            // headers.
            orbiResponse = WrapResponse(fundingAccountResponse.Data); if (orbiResponse == null) orbiResponse = new FundingAccount(null); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(fundingAccountResponse.Headers)); orbiResponse.SetHttpStatusCode(fundingAccountResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
        {
           // Converts the response model to the wrapper by serializing and deserializing through
           // the client, matching on serialized property names.
           var json = conf.ApiClient.Serialize(FundingAccountResponse); 
		return (Wrappers.FundingAccount)conf.ApiClient.DeserializeString(json, typeof(Wrappers.FundingAccount));
        }

    }
}
