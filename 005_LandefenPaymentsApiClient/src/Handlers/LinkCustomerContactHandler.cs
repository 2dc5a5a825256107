/*
 * Links a contact to a customer through CustomerApi and returns the result as a CustomerContact
 * with the response headers and HTTP status code. Process builds a Configuration from the
 * request's invocation context and stores it in conf. It converts the incoming CustomerContact
 * into a LinkCustomerContactRequest with PopulateBody and sends it with the header values.
 * WrapResponse then converts the generated CustomerContactResponse back into a CustomerContact.
 * Both helpers go through conf.ApiClient, so they depend on Process setting conf first.
 */
namespace Landefen.PaymentsApi.Client.Handlers
{
	using Landefen.PaymentsApi.Client.Api;
	using Landefen.PaymentsApi.Client.Models;
	using Landefen.PaymentsApi.Client.Wrappers;
	using Landefen.PaymentsApi.Client.Client;
	using Newtonsoft.Json;

	public class LinkCustomerContactHandler : Base
	{
		/// <summary>
		/// Shared by Process, PopulateBody and WrapResponse; it is set before either helper is
		/// called.
		/// </summary>
		private Configuration conf = null;
		private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<LinkCustomerContactHandler>();
		
		
		
		public CustomerContact Process(CustomerContact customerContact)
		{
			string censoredCustomerContact = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customerContact));

			
			CustomerContact CustomerContactResponse = null;
			
			
			
			// Each call takes its endpoint, keys and signing scheme from the incoming
			// CustomerContact.
			conf = new Configuration { ClientSigKey = customerContact.GetInvocationContext().GetSecret(), BasePath = customerContact.GetApiEndPoint(), ClientApiKey = customerContact.GetInvocationContext().GetApiKey(), Algorithm = customerContact.GetInvocationContext().GetAuthScheme() };
					
			var apiInstance = new CustomerApi(conf);
			log.Info("IdempotentRequestKey ==>> "+customerContact.GetInvocationContext().GetIdempotentRequestKey()); 
var Channel = customerContact.GetInvocationContext().GetChannel(); 
var ClientKey = customerContact.GetInvocationContext().GetClientKey(); 
var Product = customerContact.GetInvocationContext().GetProduct(); 
var Timestamp = customerContact.GetInvocationContext().GetTimestamp();
						// CommonUtil.GetTimeStamp fills in the timestamp when the context leaves
						// it null.
						if(Timestamp==null){
Timestamp=CommonUtil.GetTimeStamp();
}
 
var IdempotentRequestKey = customerContact.GetInvocationContext().GetIdempotentRequestKey(); 
var RequestorType = customerContact.GetInvocationContext().GetRequestorType(); 
var Requestor = customerContact.GetInvocationContext().GetRequestor(); 
var Authorization = customerContact.GetInvocationContext().GetAuthorization(); 
var ContentType = customerContact.GetInvocationContext().GetContentType(); 
// Requires conf to be set first, because PopulateBody serializes through conf.ApiClient.
var body = PopulateBody(customerContact); 
var XOPAYHeaders = customerContact.GetInvocationContext().GetXOPAYHeaders(); 
var TraceId = customerContact.GetInvocationContext().GetTraceId();
				var response = apiInstance.LinkCustomerContact(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Authorization, ContentType, body, XOPAYHeaders, TraceId);
				CustomerContactResponse = WrapResponse(response.Data);
				// A blank CustomerContact replaces a null conversion result, so headers and status
				// always have a target.
				if(CustomerContactResponse ==null)
					CustomerContactResponse=new CustomerContact(); 
				CustomerContactResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
				CustomerContactResponse.SetHttpStatusCode(response.StatusCode);
			
			
			return CustomerContactResponse;
		}
		
		/// <summary>
		/// Builds the request body by a JSON round trip from CustomerContact to
		/// LinkCustomerContactRequest; fields without a matching JSON name on the request type do
		/// not reach it.
		/// </summary>
		private LinkCustomerContactRequest PopulateBody(CustomerContact CustomerContact)
		{
			var jsonString = conf.ApiClient.Serialize(CustomerContact);
    		return (LinkCustomerContactRequest)conf.ApiClient.DeserializeString(jsonString, typeof(LinkCustomerContactRequest));
		}
		
		/// <summary>
		/// Reverse of PopulateBody: copies the API response into a CustomerContact by serializing
		/// and deserializing with the same ApiClient.
		/// </summary>
		private CustomerContact WrapResponse(CustomerContactResponse CustomerContactResponse)
		{
			var jsonString = conf.ApiClient.Serialize(CustomerContactResponse);
    		return (CustomerContact)conf.ApiClient.DeserializeString(jsonString, typeof(CustomerContact));
		}					
	}
}
