/*
 * Sends a delete-payment-setup call for a Wrappers.PaymentSetup and returns the reply as a
 * Wrappers.PaymentSetup. Process assigns the conf field from the wrapper's invocation context and
 * endpoint, and builds a PaymentSetupApi from it. It reads header values plus the payment setup
 * and customer ids, and converts the wrapper into a DeletePaymentSetupRequest body through
 * PopulateBody. It calls DeletePaymentSetup and maps the DeleteResponse data back through
 * WrapResponse. The helpers depend on conf being set earlier in the same Process call.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class DeletePaymentSetupHandler : Wrappers.Base
    {
        /// <summary>
        /// Only the idempotent request key is logged.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeletePaymentSetupHandler>();
		//private global variables
		private Configuration conf = null;
		//The PaymentSetup Request
		public Wrappers.PaymentSetup Process(Wrappers.PaymentSetup paymentSetup)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
			Wrappers.PaymentSetup paymentSetupRes = null;
			// Replaced on every call; the helpers below read whatever configuration the current
			// call stored here.
			conf = new Configuration()
			{
				ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(),
				BasePath = paymentSetup.GetApiEndPoint(),
				ClientApiKey = paymentSetup.GetInvocationContext().GetApiKey(),
				Algorithm = paymentSetup.GetInvocationContext().GetAuthScheme()
			};
			PaymentSetupApi paymentSetupApi = new PaymentSetupApi(conf);
            log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = paymentSetup.GetInvocationContext().GetChannel();
			string ClientKey = paymentSetup.GetInvocationContext().GetClientKey();
			string Product = paymentSetup.GetInvocationContext().GetProduct();
			string Timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
			// Generation happens for null only; an empty timestamp would be sent empty.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
			string Requestor = paymentSetup.GetInvocationContext().GetRequestor();
			string Authorization = paymentSetup.GetInvocationContext().GetAuthorization();
			string IdPaymentSetup = paymentSetup.GetID_PAYMENT_SETUP();
			string IdCustomer = paymentSetup.GetID_CUSTOMER();
			string ContentType = paymentSetup.GetInvocationContext().GetContentType();
			// Built after conf is assigned because the conversion calls conf.ApiClient.
			DeletePaymentSetupRequest DeletePaymentSetupRequestObj = PopulateBody(paymentSetup);
			string XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = paymentSetup.GetInvocationContext().GetTraceId();
			// The argument order mirrors DeletePaymentSetup: payment setup id, customer id, then
			// ContentType and the body.
			ApiResponse<DeleteResponse> apiResponse = paymentSetupApi.DeletePaymentSetup(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,IdPaymentSetup,IdCustomer,ContentType,DeletePaymentSetupRequestObj,XOPAYHeaders,TraceId);
			paymentSetupRes = WrapResponse(apiResponse.Data);
			// Ensures a non-null result, so the status code and headers are returned even when no
			// reply data could be mapped.
			if(paymentSetupRes == null) paymentSetupRes = new Wrappers.PaymentSetup(null);
			// The result's invocation context comes from the response headers.
			paymentSetupRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			paymentSetupRes.SetHttpStatusCode(apiResponse.StatusCode);
			return paymentSetupRes;
		}


		private DeletePaymentSetupRequest PopulateBody(Wrappers.PaymentSetup PaymentSetup)
		{
			string tempSerialize = conf.ApiClient.Serialize(PaymentSetup);
			// Copies the wrapper into the delete request by serializing it and deserializing the
			// text as the request type.
			return (DeletePaymentSetupRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(DeletePaymentSetupRequest));
		}
        
        
		private Wrappers.PaymentSetup WrapResponse(DeleteResponse DeleteResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(DeleteResponse);
			// Maps the generic delete reply into a PaymentSetup wrapper with the same
			// serialize-and-deserialize step, so only shared members remain.
			return (Wrappers.PaymentSetup) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.PaymentSetup));
		}
		
    }
}
