/*
 * Adds a funding account for a customer through the funding-account API and turns the reply into a
 * FundingAccount for the caller. Process builds a Configuration from the input's invocation
 * context and stores it in conf. Only then does it call PopulateBody and WrapResponse, which both
 * read conf, so that order must be kept. The body and the reply are converted by serializing one
 * model with the API client and reading the text back as the other type, so data moves between
 * types by matching JSON property names. The reply's headers and HTTP status are attached to the
 * returned object.
 */
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers {
    public class AddFundingAccountHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<AddFundingAccountHandler>();
        /// <summary>
        /// Shared state between Process and the two private converters. It is null until Process
        /// assigns it and is replaced on every call.
        /// </summary>
        Configuration conf = null;

        public AddFundingAccountHandler() {
        }

        public FundingAccount Process(FundingAccount fundingAccount)
        { 
            string message = JsonConvert.SerializeObject(fundingAccount);
            message = CommonUtil.MaskData(message);
            FundingAccount result = null;
            // The signing key, base path, API key and algorithm all come from the input object, so
            // each call can use a different endpoint or different credentials.
            conf = new Configuration()
            {
                ClientSigKey= fundingAccount.GetInvocationContext().GetSecret(),
                BasePath =  fundingAccount.GetApiEndPoint(),
                ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
            };
            FundingAccountApi apiInstance = new FundingAccountApi(conf);
                // The idempotent key is the only request value written to the log here.
                log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = fundingAccount.GetInvocationContext().GetChannel();
                        string clientKey = fundingAccount.GetInvocationContext().GetClientKey();
                        string product = fundingAccount.GetInvocationContext().GetProduct();
                        string timestamp = fundingAccount.GetInvocationContext().GetTimestamp();
                        // A timestamp supplied by the caller is sent as is. Otherwise a new one is
                        // generated for this call only and is not written back into the input's
                        // context.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = fundingAccount.GetInvocationContext().GetRequestorType();
                        string requestor = fundingAccount.GetInvocationContext().GetRequestor();
                        // The customer ID is passed to the API as its own argument, apart from the
                        // request body.
                        string iDCUSTOMER = fundingAccount.GetID_CUSTOMER();
                        AddFundingAccountRequest addFundingAccountRequest = PopulateBody(fundingAccount);
                        string xOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = fundingAccount.GetInvocationContext().GetTraceId();
                        // There is no try/catch here, so any exception thrown by the API call
                        // reaches the caller of Process unchanged.
                        ApiResponse<FundingAccountResponse> resp = apiInstance.AddFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, iDCUSTOMER, addFundingAccountRequest, xOPAYHeaders, traceId);
                        result = WrapResponse(resp.Data);
                        // The fallback keeps the return value non-null, so the headers and status
                        // code below can always be attached.
                        if(result == null)
                            result = new FundingAccount(null);
                        // The result's invocation context is built from the response headers, not
                        // copied from the request's context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// Serializing the FundingAccount and reading it back as AddFundingAccountRequest carries
        /// over only those values whose JSON names exist on the request type.
        /// </summary>
        private AddFundingAccountRequest PopulateBody(FundingAccount FundingAccount) {
            string strFundingAccount = conf.ApiClient.Serialize(FundingAccount);
            return (AddFundingAccountRequest) conf.ApiClient.DeserializeString(strFundingAccount, typeof(AddFundingAccountRequest));
        }    

        /// <summary>
        /// The reverse conversion works the same way: values from the response model land in
        /// FundingAccount only where the JSON property names match.
        /// </summary>
        private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse) {
            string strFundingAccountResponse = conf.ApiClient.Serialize(FundingAccountResponse);            
            return (FundingAccount) conf.ApiClient.DeserializeString(strFundingAccountResponse, typeof(FundingAccount));
        }    

    }

}
