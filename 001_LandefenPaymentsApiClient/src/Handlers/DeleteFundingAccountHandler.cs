/*
 * Sends a delete-funding-account request and turns the reply into a FundingAccount model. Process
 * builds a new Configuration from the model's invocation context and endpoint and stores it in
 * conf. It then reads the header and path values from that context, converts the model into a
 * DeleteFundingAccountRequest body and calls FundingAccountApi.DeleteFundingAccount. The
 * DeleteResponse comes back as a FundingAccount that also carries the response headers, wrapped as
 * an invocation context, and the HTTP status code.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    /// <summary>
    /// Handler class for deleteFundingAccount
    /// </summary>
    public class DeleteFundingAccountHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<DeleteFundingAccountHandler>();
        /// <summary>
        /// Process assigns this at the start of every call, and PopulateBody and WrapResponse both
        /// read conf.ApiClient. It is null until the first Process call, so those helpers only work
        /// inside Process. A later call on the same instance replaces it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public DeleteFundingAccountHandler()
        {

        }
        /// <summary>
        /// process deleteFundingAccount request
        /// </summary>
        /// <param name="FundingAccount">deleteFundingAccount clash model</param>
        /// <returns>updated FundingAccount clash model</returns>
        public FundingAccount Process(FundingAccount fundingAccount)
        {
            string jSONFundingAccountbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
            FundingAccount fundingAccountResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
                BasePath = fundingAccount.GetApiEndPoint(),
                ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
            };

            FundingAccountApi apiInstance = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = fundingAccount.GetInvocationContext().GetChannel();
            var ClientKey = fundingAccount.GetInvocationContext().GetClientKey();
            var Product = fundingAccount.GetInvocationContext().GetProduct();
            var Timestamp = fundingAccount.GetInvocationContext().GetTimestamp();
            // When the context has no timestamp, CommonUtil.GetTimeStamp supplies one, so the
            // request always carries a value. A timestamp that is set is passed through unchanged.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
            var Requestor = fundingAccount.GetInvocationContext().GetRequestor();
            var IdFundingAccount = fundingAccount.GetID_FUNDING_ACCOUNT();
            var IdCustomer = fundingAccount.GetID_CUSTOMER();
            // This must run after conf is assigned above, because PopulateBody serializes through
            // conf.ApiClient.
            var Body = PopulateBody(fundingAccount);
            var XopayHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = fundingAccount.GetInvocationContext().GetTraceId();
            

            ApiResponse<DeleteResponse> response = apiInstance.DeleteFundingAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdFundingAccount, IdCustomer, Body, XopayHeaders, TraceId);
            fundingAccountResp = WrapResponse(response.Data);
            // If the conversion yields null, an empty FundingAccount is created so the headers and
            // status code can still be attached.
            if (fundingAccountResp == null) fundingAccountResp = new FundingAccount(null);
            fundingAccountResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            fundingAccountResp.SetHttpStatusCode(response.StatusCode);
            return fundingAccountResp;
        }


        /// <summary>
        /// Converts by round trip: the model is serialized with conf.ApiClient and the text is read
        /// back as DeleteFundingAccountRequest. The mapping therefore follows the two types'
        /// serialized shapes, not explicit field copies.
        /// </summary>
        private DeleteFundingAccountRequest PopulateBody (FundingAccount FundingAccount)
        {
            string strFundingAccount = conf.ApiClient.Serialize(FundingAccount);
            return (DeleteFundingAccountRequest)conf.ApiClient.DeserializeString(strFundingAccount, typeof(DeleteFundingAccountRequest));
        }
        
        /// <summary>
        /// The same round trip in reverse, from DeleteResponse to FundingAccount. Process replaces
        /// a null result.
        /// </summary>
        private FundingAccount WrapResponse(DeleteResponse DeleteResponse)
        {
            string strDeleteResponse = conf.ApiClient.Serialize(DeleteResponse);
            return (FundingAccount)conf.ApiClient.DeserializeString(strDeleteResponse, typeof(FundingAccount));
        }
    }
}
