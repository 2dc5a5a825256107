/*
 * Retrieves a single funding account for a customer through FundingAccountApi and returns it as a
 * FundingAccount wrapper together with the response headers and HTTP status code. Process creates
 * a Configuration from the request's invocation context, keeps it in conf, and gathers every
 * header value from that context. It also reads both identifiers from the FundingAccount itself.
 * The private WrapResponse reuses conf's ApiClient to turn the generated FundingAccountResponse
 * into the wrapper type, so it must run after conf is assigned.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
    using Newtonsoft.Json;

	public class GetFundingAccountHandler : Base
	{
		/// <summary>
		/// Written by Process before any request and read later by WrapResponse; each new call
		/// overwrites it.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetFundingAccountHandler>();
		
		
		
		public FundingAccount Process(FundingAccount fundingAccount)
		{
			string censoredFundingAccount = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(fundingAccount));

			
			FundingAccount FundingAccountResponse = null;
			
			
			
			// Credentials, signing algorithm and base path are taken per request from the
			// FundingAccount, not from shared settings.
			conf = new Configuration { ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(), BasePath = fundingAccount.GetApiEndPoint(), ClientApiKey = fundingAccount.GetInvocationContext().GetApiKey(), Algorithm = fundingAccount.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new FundingAccountApi(conf);
			log.Info("IdempotentRequestKey ==>> "+fundingAccount.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = fundingAccount.GetInvocationContext().GetChannel(); 
var ClientKey = fundingAccount.GetInvocationContext().GetClientKey(); 
var Product = fundingAccount.GetInvocationContext().GetProduct(); 
var Timestamp = fundingAccount.GetInvocationContext().GetTimestamp();
						// Falls back to CommonUtil.GetTimeStamp when the caller supplied no
						// timestamp.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = fundingAccount.GetInvocationContext().GetRequestorType(); 
var Requestor = fundingAccount.GetInvocationContext().GetRequestor(); 
var Authorization = fundingAccount.GetInvocationContext().GetAuthorization(); 
var ID_FUNDING_ACCOUNT = fundingAccount.GetID_FUNDING_ACCOUNT(); 
var ID_CUSTOMER = fundingAccount.GetID_CUSTOMER(); 
var XOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = fundingAccount.GetInvocationContext().GetTraceId();
				// The funding account ID comes before the customer ID in the argument list;
				// swapping the two would query the wrong resource.
				var response = apiInstance.GetFundingAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ID_FUNDING_ACCOUNT, ID_CUSTOMER, XOPAYHeaders, TraceId);
				FundingAccountResponse = WrapResponse(response.Data);
				// An empty FundingAccount stands in when conversion yields null, so status and
				// headers still reach the caller.
				if(FundingAccountResponse ==null)
					FundingAccountResponse=new FundingAccount(null); 
				// WrapHeaders turns the raw response headers into an invocation context, so the
				// caller reads returned header values the same way it supplied request ones.
				FundingAccountResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				FundingAccountResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return FundingAccountResponse;
		}
		
		/// <summary>
		/// Maps the API response model onto the FundingAccount wrapper through a JSON round trip
		/// with the configured ApiClient, matching properties by their serialized names.
		/// </summary>
		private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
		{
			var jsonString = conf.ApiClient.Serialize(FundingAccountResponse);
    		return (FundingAccount)conf.ApiClient.DeserializeString(jsonString, typeof(FundingAccount));
		}					
	}
}
