/*
 * Sends an update-funding-account request and turns the reply into a FundingAccount model. Process
 * builds a new Configuration from the model's invocation context and endpoint and stores it in
 * conf. It then gathers the context and identifier values, converts the model into an
 * UpdateFundingAccountRequest body and calls FundingAccountApi.UpdateFundingAccount. The
 * FundingAccountResponse comes back as a FundingAccount that also holds the response headers,
 * wrapped as an invocation context, and the HTTP status code.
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
    /// Handler class for updateFundingAccount
    /// </summary>
    public class UpdateFundingAccountHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<UpdateFundingAccountHandler>();
        /// <summary>
        /// Process assigns this at the start of every call, and PopulateBody and WrapResponse both
        /// use conf.ApiClient. It is null until the first call, so both helpers rely on Process
        /// setting it first. A later call on the same instance replaces it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public UpdateFundingAccountHandler()
        {

        }
        /// <summary>
        /// process updateFundingAccount request
        /// </summary>
        /// <param name="FundingAccount">updateFundingAccount clash model</param>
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
            // When the context has no timestamp, CommonUtil.GetTimeStamp provides one. A timestamp
            // that is present is sent unchanged.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
            var Requestor = fundingAccount.GetInvocationContext().GetRequestor();
            var IdFundingAccount = fundingAccount.GetID_FUNDING_ACCOUNT();
            var IdCustomer = fundingAccount.GetID_CUSTOMER();
            // This has to come after the conf assignment, because PopulateBody serializes through
            // conf.ApiClient.
            var Body = PopulateBody(fundingAccount);
            var XopayHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = fundingAccount.GetInvocationContext().GetTraceId();
            

            // IdFundingAccount and IdCustomer identify the account, while Body carries the new
            // values built from the same model.
            ApiResponse<FundingAccountResponse> response = apiInstance.UpdateFundingAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdFundingAccount, IdCustomer, Body, XopayHeaders, TraceId);
            fundingAccountResp = WrapResponse(response.Data);
            // If the conversion yields null, a FundingAccount is built with a null argument so the
            // headers and status code can still be attached.
            if (fundingAccountResp == null) fundingAccountResp = new FundingAccount(null);
            fundingAccountResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            fundingAccountResp.SetHttpStatusCode(response.StatusCode);
            return fundingAccountResp;
        }


        /// <summary>
        /// Converts by serializing the model with conf.ApiClient and reading the text back as
        /// UpdateFundingAccountRequest. Fields map according to the two types' serialized shapes,
        /// not by explicit copying.
        /// </summary>
        private UpdateFundingAccountRequest PopulateBody (FundingAccount FundingAccount)
        {
            string strFundingAccount = conf.ApiClient.Serialize(FundingAccount);
            return (UpdateFundingAccountRequest)conf.ApiClient.DeserializeString(strFundingAccount, typeof(UpdateFundingAccountRequest));
        }
        
        /// <summary>
        /// The same round trip from FundingAccountResponse back to FundingAccount. Process replaces
        /// a null result with an empty model.
        /// </summary>
        private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
        {
            string strFundingAccountResponse = conf.ApiClient.Serialize(FundingAccountResponse);
            return (FundingAccount)conf.ApiClient.DeserializeString(strFundingAccountResponse, typeof(FundingAccount));
        }
    }
}
