/*
 * Retrieves a payment setup for a customer through PaymentSetupApi and returns it as a
 * PaymentSetup wrapper with the response headers and HTTP status code attached. Process derives a
 * Configuration from the request's invocation context and keeps it in conf for the rest of the
 * call. It reads the header values and the setup and customer IDs, calls the API, and converts the
 * generated PaymentSetupResponse. The conversion in WrapResponse uses conf's ApiClient, so it must
 * follow the Configuration assignment.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class GetPaymentSetupHandler : Base
	{
		/// <summary>
		/// Reassigned by every Process call; WrapResponse reads it, so it must not run before
		/// Process has set it.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetPaymentSetupHandler>();
		
		
		
		public PaymentSetup Process(PaymentSetup paymentSetup)
		{
			string censoredPaymentSetup = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(paymentSetup));

			
			PaymentSetup PaymentSetupResponse = null;
			
			
			
			// Secret, API key, auth scheme and base path are all supplied by the PaymentSetup's
			// own context and endpoint.
			conf = new Configuration { ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(), BasePath = paymentSetup.GetApiEndPoint(), ClientApiKey = paymentSetup.GetInvocationContext().GetApiKey(), Algorithm = paymentSetup.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new PaymentSetupApi(conf);
			log.Info("IdempotentRequestKey ==>> "+paymentSetup.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = paymentSetup.GetInvocationContext().GetChannel(); 
var ClientKey = paymentSetup.GetInvocationContext().GetClientKey(); 
var Product = paymentSetup.GetInvocationContext().GetProduct(); 
var Timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
						// CommonUtil.GetTimeStamp provides the timestamp when the context holds
						// none.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = paymentSetup.GetInvocationContext().GetRequestorType(); 
var Requestor = paymentSetup.GetInvocationContext().GetRequestor(); 
var Authorization = paymentSetup.GetInvocationContext().GetAuthorization(); 
var ID_PAYMENT_SETUP = paymentSetup.GetID_PAYMENT_SETUP(); 
var ID_CUSTOMER = paymentSetup.GetID_CUSTOMER(); 
var XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = paymentSetup.GetInvocationContext().GetTraceId();
				// The payment setup ID comes before the customer ID, matching the generated
				// GetPaymentSetup signature.
				var response = apiInstance.GetPaymentSetup(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ID_PAYMENT_SETUP, ID_CUSTOMER, XOPAYHeaders, TraceId);
				PaymentSetupResponse = WrapResponse(response.Data);
				// If conversion gives null, a new PaymentSetup is created so status and headers
				// are still returned.
				if(PaymentSetupResponse ==null)
					PaymentSetupResponse=new PaymentSetup(null); 
				// Response headers are wrapped into an invocation context on the result, mirroring
				// how request headers were supplied.
				PaymentSetupResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				PaymentSetupResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return PaymentSetupResponse;
		}
		
		/// <summary>
		/// Converts the generated response into the PaymentSetup wrapper via a
		/// serialize/deserialize round trip on the configured ApiClient, matching fields by JSON
		/// name.
		/// </summary>
		private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
		{
			var jsonString = conf.ApiClient.Serialize(PaymentSetupResponse);
    		return (PaymentSetup)conf.ApiClient.DeserializeString(jsonString, typeof(PaymentSetup));
		}					
	}
}
