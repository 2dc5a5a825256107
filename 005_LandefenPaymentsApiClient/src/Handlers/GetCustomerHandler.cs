/*
 * Fetches one customer by its ID through CustomerApi and returns it as a Customer wrapper that
 * carries the response headers and HTTP status code. Process builds a Configuration from the
 * request's invocation context and stores it in the conf field. It then reads each header value
 * from that context and makes the call. WrapResponse converts the generated CustomerResponse into
 * a Customer through the same configured ApiClient, so it only works after Process has set conf.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class GetCustomerHandler : Base
	{
		/// <summary>
		/// Replaced at the start of every Process call and read by WrapResponse, so its value
		/// always belongs to the most recent call.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetCustomerHandler>();
		
		
		
		public Customer Process(Customer customer)
		{
			string censoredCustomer = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customer));
 
			
			Customer CustomerResponse = null;
			
			
			
			// The signing secret, API key, auth scheme and base path all come from the incoming
			// Customer, so each call can go to a different endpoint with different credentials.
			conf = new Configuration { ClientSigKey = customer.GetInvocationContext().GetSecret(), BasePath = customer.GetApiEndPoint(), ClientApiKey = customer.GetInvocationContext().GetApiKey(), Algorithm = customer.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new CustomerApi(conf);
			log.Info("IdempotentRequestKey ==>> "+customer.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = customer.GetInvocationContext().GetChannel(); 
var ClientKey = customer.GetInvocationContext().GetClientKey(); 
var Product = customer.GetInvocationContext().GetProduct(); 
var Timestamp = customer.GetInvocationContext().GetTimestamp();
						// A context without a timestamp gets one from CommonUtil.GetTimeStamp, so
						// the request never carries a null timestamp.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = customer.GetInvocationContext().GetRequestorType(); 
var Requestor = customer.GetInvocationContext().GetRequestor(); 
var Authorization = customer.GetInvocationContext().GetAuthorization(); 
var ID_CUSTOMER = customer.GetID_CUSTOMER(); 
var XOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = customer.GetInvocationContext().GetTraceId();
				var response = apiInstance.GetCustomer(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ID_CUSTOMER, XOPAYHeaders, TraceId);
				CustomerResponse = WrapResponse(response.Data);
				// Guarantees a non-null result, so the headers and status code below can always be
				// attached.
				if(CustomerResponse ==null)
					CustomerResponse=new Customer(null); 
				CustomerResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				CustomerResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return CustomerResponse;
		}
		
		/// <summary>
		/// Copies values from the API response model into the Customer wrapper by serializing one
		/// type and deserializing it as the other, so fields carry over when their JSON names
		/// match.
		/// </summary>
		private Customer WrapResponse(CustomerResponse CustomerResponse)
		{
			var jsonString = conf.ApiClient.Serialize(CustomerResponse);
    		return (Customer)conf.ApiClient.DeserializeString(jsonString, typeof(Customer));
		}					
	}
}
