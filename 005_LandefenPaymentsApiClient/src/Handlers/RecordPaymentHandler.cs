/*
 * Records a payment through PaymentApi and returns the result as a RecordedPayment with the
 * response headers and HTTP status code. Process stores a Configuration built from the request's
 * invocation context in conf and gathers the header values. PopulateBody turns the incoming
 * RecordedPayment into a RecordPaymentRequest body. After the call, WrapResponse converts the
 * generated RecordedPaymentResponse back into a RecordedPayment. Both helpers serialize through
 * conf.ApiClient, which makes the conf assignment the first required step.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class RecordPaymentHandler : Base
	{
		/// <summary>
		/// Written at the start of Process and read by both PopulateBody and WrapResponse.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RecordPaymentHandler>();
		
		
		
		public RecordedPayment Process(RecordedPayment recordedPayment)
		{
			string censoredRecordedPayment = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(recordedPayment));

			
			RecordedPayment RecordedPaymentResponse = null;
			
			
			
			// Each call builds its own Configuration from the RecordedPayment's invocation context
			// and endpoint.
			conf = new Configuration { ClientSigKey = recordedPayment.GetInvocationContext().GetSecret(), BasePath = recordedPayment.GetApiEndPoint(), ClientApiKey = recordedPayment.GetInvocationContext().GetApiKey(), Algorithm = recordedPayment.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new PaymentApi(conf);
			log.Info("IdempotentRequestKey ==>> "+recordedPayment.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = recordedPayment.GetInvocationContext().GetChannel(); 
var ClientKey = recordedPayment.GetInvocationContext().GetClientKey(); 
var Product = recordedPayment.GetInvocationContext().GetProduct(); 
var Timestamp = recordedPayment.GetInvocationContext().GetTimestamp();
						// CommonUtil.GetTimeStamp supplies a timestamp when the caller left it
						// null.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = recordedPayment.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = recordedPayment.GetInvocationContext().GetRequestorType(); 
var Requestor = recordedPayment.GetInvocationContext().GetRequestor(); 
var Authorization = recordedPayment.GetInvocationContext().GetAuthorization(); 
// The content type comes from the invocation context and is sent along with the body.
var ContentType = recordedPayment.GetInvocationContext().GetContentType(); 
// Called after conf exists, because PopulateBody relies on conf.ApiClient.
var body = PopulateBody(recordedPayment); 
var XOPAYHeaders = recordedPayment.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = recordedPayment.GetInvocationContext().GetTraceId();
				var response = apiInstance.RecordPayment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ContentType, body, XOPAYHeaders, TraceId);
				RecordedPaymentResponse = WrapResponse(response.Data);
				// A RecordedPayment built with a null argument is returned when conversion yields
				// null, so status and headers are never lost.
				if(RecordedPaymentResponse ==null)
					RecordedPaymentResponse=new RecordedPayment(null); 
				RecordedPaymentResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				RecordedPaymentResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return RecordedPaymentResponse;
		}
		
		/// <summary>
		/// Builds the request body from the RecordedPayment by a JSON round trip into
		/// RecordPaymentRequest; fields without a matching JSON name on the request type are not
		/// carried over.
		/// </summary>
		private RecordPaymentRequest PopulateBody(RecordedPayment RecordedPayment)
		{
			var jsonString = conf.ApiClient.Serialize(RecordedPayment);
    		return (RecordPaymentRequest)conf.ApiClient.DeserializeString(jsonString, typeof(RecordPaymentRequest));
		}
		
		/// <summary>
		/// Maps the API response back onto a RecordedPayment through the same
		/// serialize-then-deserialize step, matching properties by JSON name.
		/// </summary>
		private RecordedPayment WrapResponse(RecordedPaymentResponse RecordedPaymentResponse)
		{
			var jsonString = conf.ApiClient.Serialize(RecordedPaymentResponse);
    		return (RecordedPayment)conf.ApiClient.DeserializeString(jsonString, typeof(RecordedPayment));
		}					
	}
}
