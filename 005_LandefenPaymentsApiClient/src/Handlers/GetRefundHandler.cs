/*
 * Fetches a refund by refund ID and customer ID through RefundApi and returns it as a Refund
 * wrapper along with the response headers and HTTP status code. Process builds a Configuration
 * from the request's invocation context and stores it in conf. It reads the header values and both
 * IDs, makes the call, and passes the generated RefundResponse to WrapResponse. WrapResponse
 * converts it with the same ApiClient, so it depends on conf having been set earlier in Process.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class GetRefundHandler : Base
	{
		/// <summary>
		/// Holds the Configuration of the current Process call for use by WrapResponse.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetRefundHandler>();
		
		
		
		public Refund Process(Refund refund)
		{
			string censoredRefund = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(refund));


			
			Refund RefundResponse = null;
			
			
			
			// Connection and signing settings are built fresh for each call from the Refund's
			// invocation context and endpoint.
			conf = new Configuration { ClientSigKey = refund.GetInvocationContext().GetSecret(), BasePath = refund.GetApiEndPoint(), ClientApiKey = refund.GetInvocationContext().GetApiKey(), Algorithm = refund.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new RefundApi(conf);
			log.Info("IdempotentRequestKey ==>> "+refund.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = refund.GetInvocationContext().GetChannel(); 
var ClientKey = refund.GetInvocationContext().GetClientKey(); 
var Product = refund.GetInvocationContext().GetProduct(); 
var Timestamp = refund.GetInvocationContext().GetTimestamp();
						// Substitutes CommonUtil.GetTimeStamp when no timestamp was provided.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = refund.GetInvocationContext().GetRequestorType(); 
var Requestor = refund.GetInvocationContext().GetRequestor(); 
var Authorization = refund.GetInvocationContext().GetAuthorization(); 
var ID_REFUND = refund.GetID_REFUND(); 
var ID_CUSTOMER = refund.GetID_CUSTOMER(); 
var XOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = refund.GetInvocationContext().GetTraceId();
				// Refund ID precedes customer ID in the argument list, as GetRefund expects.
				var response = apiInstance.GetRefund(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ID_REFUND, ID_CUSTOMER, XOPAYHeaders, TraceId);
				RefundResponse = WrapResponse(response.Data);
				// A blank Refund is used when conversion returns null, keeping the result
				// non-null.
				if(RefundResponse ==null)
					RefundResponse=new Refund(null); 
				RefundResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				RefundResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return RefundResponse;
		}
		
		/// <summary>
		/// Turns RefundResponse into the Refund wrapper by a JSON round trip through the configured
		/// ApiClient.
		/// </summary>
		private Refund WrapResponse(RefundResponse RefundResponse)
		{
			var jsonString = conf.ApiClient.Serialize(RefundResponse);
    		return (Refund)conf.ApiClient.DeserializeString(jsonString, typeof(Refund));
		}					
	}
}
