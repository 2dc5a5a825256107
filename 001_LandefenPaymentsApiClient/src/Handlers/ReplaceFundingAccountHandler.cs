/*
 * Replaces a customer's funding account through FundingAccountApi.ReplaceFundingAccount and
 * returns the outcome as a FundingAccount. Process stores a Configuration built from the input's
 * invocation context in conf. It reads the funding account and customer identifiers from the input
 * as separate arguments and converts the same input into the request body. The response data is
 * turned back into a FundingAccount, which is given the response headers and HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class ReplaceFundingAccountHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<ReplaceFundingAccountHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public ReplaceFundingAccountHandler() {
        }

        public FundingAccount Process(FundingAccount fundingAccount)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(fundingAccount));
            FundingAccount oFundingAccount = null;
            
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
                BasePath = fundingAccount.GetApiEndPoint(),
                ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new FundingAccountApi(conf);
            


log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = fundingAccount.GetInvocationContext().GetChannel();
            var clientKeyvar = fundingAccount.GetInvocationContext().GetClientKey();
            var productvar = fundingAccount.GetInvocationContext().GetProduct();
            var timestampvar = fundingAccount.GetInvocationContext().GetTimestamp();
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = fundingAccount.GetInvocationContext().GetRequestorType();
            var requestorvar = fundingAccount.GetInvocationContext().GetRequestor();
            // The identifiers are passed as separate arguments, while PopulateBody below
            // serializes the whole object. They may therefore also appear in the body if the
            // request type has matching properties.
            var iDFUNDINGACCOUNTvar = fundingAccount.GetID_FUNDING_ACCOUNT();
            var iDCUSTOMERvar = fundingAccount.GetID_CUSTOMER();
            // This must run after conf is assigned, since PopulateBody converts through
            // conf.ApiClient.
            var replaceFundingAccountRequestvar = PopulateBody(fundingAccount);
            var xOPAYHeadersvar = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = fundingAccount.GetInvocationContext().GetTraceId();

            


// The argument order must match the ReplaceFundingAccount signature: context values, then the two
// identifiers, then the body, then the headers and trace id.
var apiResponse = apiInstance.ReplaceFundingAccount(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, iDFUNDINGACCOUNTvar, iDCUSTOMERvar, replaceFundingAccountRequestvar, xOPAYHeadersvar, traceIdvar);
            oFundingAccount = WrapResponse(apiResponse.Data);
            // When the converted data is null, an empty FundingAccount is created so the caller
            // still receives headers and a status code.
            if(oFundingAccount == null) oFundingAccount = new FundingAccount(null);
            oFundingAccount.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oFundingAccount.SetHttpStatusCode(apiResponse.StatusCode);
            return oFundingAccount;
        }
     
        private ReplaceFundingAccountRequest PopulateBody(FundingAccount FundingAccount)
        {
            var serializedData = conf.ApiClient.Serialize(FundingAccount);
            return (ReplaceFundingAccountRequest) conf.ApiClient.DeserializeString(serializedData, typeof(ReplaceFundingAccountRequest));
        }
     
       /// <summary>
       /// Converts FundingAccountResponse into FundingAccount through conf.ApiClient's serializer
       /// and returns whatever the deserializer yields; Process handles a null result.
       /// </summary>
       private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
        {
            var serializedData = conf.ApiClient.Serialize(FundingAccountResponse);
            return (FundingAccount) conf.ApiClient.DeserializeString(serializedData, typeof(FundingAccount));
        }
    }
}
