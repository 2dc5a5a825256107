/*
 * Fetches a customer account and returns it as a Wrappers.CustomerAccount. Process builds the conf
 * field from the wrapper's invocation context and endpoint and creates a CustomerAccountApi. It
 * reads header values and the customer account and customer ids, then calls GetCustomerAccount
 * without a request body or content type. The CustomerAccountResponse data is mapped back through
 * WrapResponse, which uses the conf set earlier in the same call.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetCustomerAccountHandler : Wrappers.Base
    {
        /// <summary>
        /// Logs the idempotent request key on each call.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetCustomerAccountHandler>();
		//private global variables
		private Configuration conf = null;
		//The CustomerAccount Request
		public Wrappers.CustomerAccount Process(Wrappers.CustomerAccount customerAccount)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccount));
			Wrappers.CustomerAccount customerAccountRes = null;
			// Recreated for every request from the wrapper's context, so nothing is shared between
			// calls.
			conf = new Configuration()
			{
				ClientSigKey = customerAccount.GetInvocationContext().GetSecret(),
				BasePath = customerAccount.GetApiEndPoint(),
				ClientApiKey = customerAccount.GetInvocationContext().GetApiKey(),
				Algorithm = customerAccount.GetInvocationContext().GetAuthScheme()
			};
			CustomerAccountApi customerAccountApi = new CustomerAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerAccount.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = customerAccount.GetInvocationContext().GetChannel();
			string ClientKey = customerAccount.GetInvocationContext().GetClientKey();
			string Product = customerAccount.GetInvocationContext().GetProduct();
			string Timestamp = customerAccount.GetInvocationContext().GetTimestamp();
			// Only a null timestamp is filled in.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = customerAccount.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = customerAccount.GetInvocationContext().GetRequestorType();
			string Requestor = customerAccount.GetInvocationContext().GetRequestor();
			string Authorization = customerAccount.GetInvocationContext().GetAuthorization();
			string IdCustomerAccount = customerAccount.GetID_CUSTOMER_ACCOUNT();
			string IdCustomer = customerAccount.GetID_CUSTOMER();
			string XOPAYHeaders = customerAccount.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = customerAccount.GetInvocationContext().GetTraceId();
			// Positional order: customer account id before customer id, matching
			// GetCustomerAccount.
			ApiResponse<CustomerAccountResponse> apiResponse = customerAccountApi.GetCustomerAccount(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,IdCustomerAccount,IdCustomer,XOPAYHeaders,TraceId);
			customerAccountRes = WrapResponse(apiResponse.Data);
			// Guarantees a wrapper to return, so headers and status are available even without
			// mapped data.
			if(customerAccountRes == null) customerAccountRes = new Wrappers.CustomerAccount(null);
			customerAccountRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			// The HTTP status is copied from the reply, so the caller can inspect it on the
			// result.
			customerAccountRes.SetHttpStatusCode(apiResponse.StatusCode);
			return customerAccountRes;
		}

        
        
		private Wrappers.CustomerAccount WrapResponse(CustomerAccountResponse CustomerAccountResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(CustomerAccountResponse);
			// Serializes the API reply and deserializes the text as the CustomerAccount wrapper,
			// so only matching members are kept.
			return (Wrappers.CustomerAccount) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.CustomerAccount));
		}
		
    }
}
