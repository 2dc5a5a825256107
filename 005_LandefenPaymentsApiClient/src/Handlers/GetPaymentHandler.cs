/*
 * Looks up one payment by payment ID and customer ID through PaymentApi and hands back a Payment
 * wrapper holding the result, response headers and HTTP status code. Process first stores a
 * Configuration built from the request's invocation context in conf. It then collects the header
 * arguments and the two IDs and issues the call. WrapResponse converts the generated
 * PaymentResponse with conf's ApiClient, which ties it to the Configuration set earlier in the
 * same Process call.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class GetPaymentHandler : Base
	{
		/// <summary>
		/// Shared between Process and WrapResponse; Process must assign it before WrapResponse
		/// runs.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetPaymentHandler>();
		
		
		
		public Payment Process(Payment payment)
		{
			string censoredPayment = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(payment));


			
			Payment PaymentResponse = null;
			
			
			
			// Every call builds its own Configuration from the Payment's context, so endpoint and
			// keys can differ between calls.
			conf = new Configuration { ClientSigKey = payment.GetInvocationContext().GetSecret(), BasePath = payment.GetApiEndPoint(), ClientApiKey = payment.GetInvocationContext().GetApiKey(), Algorithm = payment.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new PaymentApi(conf);
			log.Info("IdempotentRequestKey ==>> "+payment.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = payment.GetInvocationContext().GetChannel(); 
var ClientKey = payment.GetInvocationContext().GetClientKey(); 
var Product = payment.GetInvocationContext().GetProduct(); 
var Timestamp = payment.GetInvocationContext().GetTimestamp();
						// A missing context timestamp is filled in with CommonUtil.GetTimeStamp
						// before the request is sent.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = payment.GetInvocationContext().GetRequestorType(); 
var Requestor = payment.GetInvocationContext().GetRequestor(); 
var Authorization = payment.GetInvocationContext().GetAuthorization(); 
var ID_PAYMENT = payment.GetID_PAYMENT(); 
var ID_CUSTOMER = payment.GetID_CUSTOMER(); 
var XOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = payment.GetInvocationContext().GetTraceId();
				// Arguments follow the generated method's order: context headers, then payment ID,
				// customer ID, extra headers and trace ID.
				var response = apiInstance.GetPayment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ID_PAYMENT, ID_CUSTOMER, XOPAYHeaders, TraceId);
				PaymentResponse = WrapResponse(response.Data);
				// Ensures callers always receive an object on which headers and status can be set.
				if(PaymentResponse ==null)
					PaymentResponse=new Payment(null); 
				PaymentResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				PaymentResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return PaymentResponse;
		}
		
		/// <summary>
		/// Moves fields from PaymentResponse into a Payment wrapper by serializing and then
		/// deserializing with the configured ApiClient; properties with matching JSON names carry
		/// across.
		/// </summary>
		private Payment WrapResponse(PaymentResponse PaymentResponse)
		{
			var jsonString = conf.ApiClient.Serialize(PaymentResponse);
    		return (Payment)conf.ApiClient.DeserializeString(jsonString, typeof(Payment));
		}					
	}
}
