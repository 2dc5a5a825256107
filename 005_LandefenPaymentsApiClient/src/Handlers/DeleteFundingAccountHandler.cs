/*
 * Sends a delete-funding-account call for a Wrappers.FundingAccount and returns the reply wrapped
 * in another Wrappers.FundingAccount. Process sets the conf field from the wrapper's invocation
 * context and endpoint, and builds a FundingAccountApi on it. It reads header values and the
 * funding account and customer ids, and turns the wrapper into a DeleteFundingAccountRequest body
 * through PopulateBody. It calls DeleteFundingAccount and maps the DeleteResponse data back
 * through WrapResponse. The helpers read conf, so they depend on Process assigning it first.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class DeleteFundingAccountHandler : Wrappers.Base
    {
        /// <summary>
        /// Logs only the idempotent request key for each call.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeleteFundingAccountHandler>();
		//private global variables
		private Configuration conf = null;
		//The funding account Request
		public Wrappers.FundingAccount Process(Wrappers.FundingAccount fundingAccount)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
			Wrappers.FundingAccount fundingAccountRes = null;
			// Reassigned on every Process call; PopulateBody and WrapResponse read this same
			// field.
			conf = new Configuration()
			{
				ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
				BasePath = fundingAccount.GetApiEndPoint(),
				ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(),
				Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme()
			};
			FundingAccountApi fundingAccountApi = new FundingAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = fundingAccount.GetInvocationContext().GetChannel();
			string ClientKey = fundingAccount.GetInvocationContext().GetClientKey();
			string Product = fundingAccount.GetInvocationContext().GetProduct();
			string Timestamp = fundingAccount.GetInvocationContext().GetTimestamp();
			// Only a null timestamp triggers generation; empty strings pass through.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
			string Requestor = fundingAccount.GetInvocationContext().GetRequestor();
			string Authorization = fundingAccount.GetInvocationContext().GetAuthorization();
			string IdFundingAccount = fundingAccount.GetID_FUNDING_ACCOUNT();
			string IdCustomer = fundingAccount.GetID_CUSTOMER();
			string ContentType = fundingAccount.GetInvocationContext().GetContentType();
			// Placed after conf is set because the conversion uses conf.ApiClient.
			DeleteFundingAccountRequest DeleteFundingAccountRequestObj = PopulateBody(fundingAccount);
			string XOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = fundingAccount.GetInvocationContext().GetTraceId();
			// Unlike the create calls, ContentType here follows the two ids in the argument list;
			// the positional order must match DeleteFundingAccount.
			ApiResponse<DeleteResponse> apiResponse = fundingAccountApi.DeleteFundingAccount(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,IdFundingAccount,IdCustomer,ContentType,DeleteFundingAccountRequestObj,XOPAYHeaders,TraceId);
			fundingAccountRes = WrapResponse(apiResponse.Data);
			// If the mapped reply is null, a fresh wrapper still carries the status code and
			// response headers back.
			if(fundingAccountRes == null) fundingAccountRes = new Wrappers.FundingAccount(null);
			// Response headers become the result's invocation context, separate from the request's
			// context.
			fundingAccountRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			fundingAccountRes.SetHttpStatusCode(apiResponse.StatusCode);
			return fundingAccountRes;
		}


		private DeleteFundingAccountRequest PopulateBody(Wrappers.FundingAccount FundingAccount)
		{
			string tempSerialize = conf.ApiClient.Serialize(FundingAccount);
			// The body is produced by serializing the wrapper and deserializing the text as
			// DeleteFundingAccountRequest, so only matching members carry over.
			return (DeleteFundingAccountRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(DeleteFundingAccountRequest));
		}
        
        
		private Wrappers.FundingAccount WrapResponse(DeleteResponse DeleteResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(DeleteResponse);
			// A DeleteResponse is mapped into the FundingAccount wrapper type, so only its members
			// that this wrapper can read survive.
			return (Wrappers.FundingAccount) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.FundingAccount));
		}
		
    }
}
