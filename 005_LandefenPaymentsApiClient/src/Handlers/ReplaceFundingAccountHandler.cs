/*
 * Replaces a funding account through FundingAccountApi. Process reads the credentials, endpoint
 * and header values from the Wrappers.FundingAccount's invocation context and stores a new
 * Configuration in conf. It converts the wrapper into a ReplaceFundingAccountRequest with
 * PopulateBody and sends it with the funding account and customer IDs. WrapResponse converts the
 * FundingAccountResponse back into a Wrappers.FundingAccount, and the reply headers and HTTP
 * status code are attached before it is returned. Both helpers read conf, so they depend on
 * Process having set it first.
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
    /// Handler class for the method : ReplaceFundingAccount ReplaceFundingAccount.
    /// </summary>
    public class ReplaceFundingAccountHandler : Wrappers.Base
    {
        /// <summary>
        /// A static logger shared by all instances; Process writes the idempotent request key to it
        /// at Info level before each call.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger<ReplaceFundingAccountHandler>();

        /// <summary>
        /// Handles the API operation Replace Funding Account (FundingAccount-ReplaceFundingAccount)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fundingAccount">Wrapper class of FundingAccount Object</param>
        public Wrappers.FundingAccount Process(Wrappers.FundingAccount fundingAccount)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
            Wrappers.FundingAccount fundingAccountResp = null;
            conf = new Configuration()
            {
                ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
                BasePath = fundingAccount.GetApiEndPoint(),
                ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
            };
            FundingAccountApi fundingAccountApi = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
            var channel = fundingAccount.GetInvocationContext().GetChannel();
            var clientKey = fundingAccount.GetInvocationContext().GetClientKey();
            var product = fundingAccount.GetInvocationContext().GetProduct();
            var timeStamp = fundingAccount.GetInvocationContext().GetTimestamp();
            // When the caller left the timestamp unset, the value from CommonUtil.GetTimeStamp is
            // sent in its place.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = fundingAccount.GetInvocationContext().GetRequestorType();
            var requestor = fundingAccount.GetInvocationContext().GetRequestor();
            var authorization = fundingAccount.GetInvocationContext().GetAuthorization();
            var contentType = fundingAccount.GetInvocationContext().GetContentType();
            var iDFUNDINGACCOUNT = fundingAccount.GetID_FUNDING_ACCOUNT();
            var iDCUSTOMER = fundingAccount.GetID_CUSTOMER();
            // Relies on conf having been assigned above; moving this call earlier would make
            // PopulateBody dereference a null conf.
            ReplaceFundingAccountRequest body = PopulateBody(fundingAccount);
            var xopayHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
            var traceId = fundingAccount.GetInvocationContext().GetTraceId();            
            // Arguments bind by position, so their order must match ReplaceFundingAccount's
            // parameter list; two values of the same type in swapped places would still compile.
            ApiResponse<Models.FundingAccountResponse> apiResponse = fundingAccountApi.ReplaceFundingAccount(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, contentType, iDFUNDINGACCOUNT, iDCUSTOMER, body, xopayHeaders, traceId);            
            fundingAccountResp = WrapResponse(apiResponse.Data);
            // A null conversion result is replaced with an empty wrapper, so the status code and
            // headers below have an object to be set on.
            if (fundingAccountResp == null)
                fundingAccountResp = new Wrappers.FundingAccount(null);
            fundingAccountResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            fundingAccountResp.SetHttpStatusCode(apiResponse.StatusCode);
            return fundingAccountResp;
        }


        /// <summary>
        /// Builds the request body by serializing the wrapper and deserializing the text as
        /// ReplaceFundingAccountRequest; only members whose serialized names match are copied.
        /// </summary>
        private Models.ReplaceFundingAccountRequest PopulateBody(Wrappers.FundingAccount FundingAccount)
        {
            string strFundingAccount = conf.ApiClient.Serialize(FundingAccount);
            return (Models.ReplaceFundingAccountRequest)conf.ApiClient.DeserializeString(strFundingAccount, typeof(Models.ReplaceFundingAccountRequest));
        }       
        private Wrappers.FundingAccount WrapResponse(Models.FundingAccountResponse FundingAccountResponse)
        {
            string strFundingAccountResponse = conf.ApiClient.Serialize(FundingAccountResponse);
            return (Wrappers.FundingAccount)conf.ApiClient.DeserializeString(strFundingAccountResponse, typeof(Wrappers.FundingAccount));
        }        
        private Configuration conf = null;
    }
}
