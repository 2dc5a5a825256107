/*
 * Starts verification of a customer contact through CustomerApi and reports the outcome as a
 * CustomerContact that carries only the response headers and HTTP status code. Process stores a
 * Configuration built from the request's invocation context in conf, gathers the header values,
 * and calls PopulateBody. PopulateBody needs conf's ApiClient to convert the CustomerContact into
 * an InitiateContactVerificationRequest body. The response data is not mapped back, so callers
 * learn the result from the status code and headers.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class InitiateContactVerificationHandler : Base
	{
		/// <summary>
		/// Assigned at the start of Process and read by PopulateBody, so the Configuration must
		/// exist before the body is built.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<InitiateContactVerificationHandler>();
		
		
		
		public CustomerContact Process(CustomerContact customerContact)
		{
			string censoredCustomerContact = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customerContact));

			
			CustomerContact CustomerContactResponse = null;
			
			
			
			// Credentials, auth scheme and base path all come from the CustomerContact being sent.
			conf = new Configuration { ClientSigKey = customerContact.GetInvocationContext().GetSecret(), BasePath = customerContact.GetApiEndPoint(), ClientApiKey = customerContact.GetInvocationContext().GetApiKey(), Algorithm = customerContact.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new CustomerApi(conf);
			log.Info("IdempotentRequestKey ==>> "+customerContact.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = customerContact.GetInvocationContext().GetChannel(); 
var ClientKey = customerContact.GetInvocationContext().GetClientKey(); 
var Product = customerContact.GetInvocationContext().GetProduct(); 
var Timestamp = customerContact.GetInvocationContext().GetTimestamp();
						// A missing timestamp is replaced with CommonUtil.GetTimeStamp.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = customerContact.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = customerContact.GetInvocationContext().GetRequestorType(); 
var Requestor = customerContact.GetInvocationContext().GetRequestor(); 
var Authorization = customerContact.GetInvocationContext().GetAuthorization(); 
var ContentType = customerContact.GetInvocationContext().GetContentType(); 
// Built after conf is set, because PopulateBody serializes through conf.ApiClient.
var body = PopulateBody(customerContact); 
var XOPAYHeaders = customerContact.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = customerContact.GetInvocationContext().GetTraceId();
				var response = apiInstance.InitiateContactVerification(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ContentType, body, XOPAYHeaders, TraceId);
				// CustomerContactResponse is still null at this point, so this branch always runs
				// and the result is a fresh CustomerContact.
				if(CustomerContactResponse ==null)
					CustomerContactResponse=new CustomerContact(); 
				// Only response headers and status code are attached; the returned object holds no
				// fields from the response body.
				CustomerContactResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				CustomerContactResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return CustomerContactResponse;
		}
		
		/// <summary>
		/// Produces the request body by serializing the CustomerContact and deserializing it as
		/// InitiateContactVerificationRequest, so only fields with matching JSON names reach the
		/// request.
		/// </summary>
		private InitiateContactVerificationRequest PopulateBody(CustomerContact CustomerContact)
		{
			var jsonString = conf.ApiClient.Serialize(CustomerContact);
    		return (InitiateContactVerificationRequest)conf.ApiClient.DeserializeString(jsonString, typeof(InitiateContactVerificationRequest));
		}					
	}
}
