/*
 * Sends a PBT enrollment change through PaymentEnrollmentApi and returns the result as a PBT
 * object with the response headers and HTTP status code. Process creates a Configuration from the
 * request's invocation context and stores it in conf. PopulateBody converts the incoming PBT into
 * a ManagePBTRequest, and after the call WrapResponse converts the generated PBTEnrollmentResponse
 * back into a PBT. Both conversions use conf.ApiClient, so they run only after conf is assigned.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class ManagePBTEnrollmentHandler : Base
	{
		/// <summary>
		/// Holds the current call's Configuration; PopulateBody and WrapResponse both read it.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<ManagePBTEnrollmentHandler>();
		
		
		
		public PBT Process(PBT pBT)
		{
			string censoredPBT = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(pBT));

			
			PBT PBTEnrollmentResponse = null;
			
			
			
			// Endpoint, API key, secret and auth scheme are all read from the PBT's own context.
			conf = new Configuration { ClientSigKey = pBT.GetInvocationContext().GetSecret(), BasePath = pBT.GetApiEndPoint(), ClientApiKey = pBT.GetInvocationContext().GetApiKey(), Algorithm = pBT.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new PaymentEnrollmentApi(conf);
			log.Info("IdempotentRequestKey ==>> "+pBT.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = pBT.GetInvocationContext().GetChannel(); 
var ClientKey = pBT.GetInvocationContext().GetClientKey(); 
var Product = pBT.GetInvocationContext().GetProduct(); 
var Timestamp = pBT.GetInvocationContext().GetTimestamp();
						// Missing timestamps are generated with CommonUtil.GetTimeStamp.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = pBT.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = pBT.GetInvocationContext().GetRequestorType(); 
var Requestor = pBT.GetInvocationContext().GetRequestor(); 
var Authorization = pBT.GetInvocationContext().GetAuthorization(); 
var ContentType = pBT.GetInvocationContext().GetContentType(); 
// Must follow the conf assignment, since PopulateBody serializes through conf.ApiClient.
var body = PopulateBody(pBT); 
var XOPAYHeaders = pBT.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = pBT.GetInvocationContext().GetTraceId();
				var response = apiInstance.ManagePBTEnrollment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ContentType, body, XOPAYHeaders, TraceId);
				PBTEnrollmentResponse = WrapResponse(response.Data);
				// The parameterless PBT constructor supplies an empty result when conversion
				// returns null.
				if(PBTEnrollmentResponse ==null)
					PBTEnrollmentResponse=new PBT(); 
				PBTEnrollmentResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				PBTEnrollmentResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return PBTEnrollmentResponse;
		}
		
		/// <summary>
		/// Converts the PBT into the ManagePBTRequest body by serializing it and deserializing as
		/// the request type, keeping fields whose JSON names match.
		/// </summary>
		private ManagePBTRequest PopulateBody(PBT PBT)
		{
			var jsonString = conf.ApiClient.Serialize(PBT);
    		return (ManagePBTRequest)conf.ApiClient.DeserializeString(jsonString, typeof(ManagePBTRequest));
		}
		
		/// <summary>
		/// Converts PBTEnrollmentResponse into a PBT through the same JSON round trip, so the
		/// caller gets back the type it sent.
		/// </summary>
		private PBT WrapResponse(PBTEnrollmentResponse PBTEnrollmentResponse)
		{
			var jsonString = conf.ApiClient.Serialize(PBTEnrollmentResponse);
    		return (PBT)conf.ApiClient.DeserializeString(jsonString, typeof(PBT));
		}					
	}
}
