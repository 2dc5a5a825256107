/*
 * Sends a create-recurring-payment-setup call for a Wrappers.PaymentSetup and returns the reply as
 * another Wrappers.PaymentSetup. Process builds a Configuration from the wrapper's invocation
 * context and endpoint and stores it in the conf field. It then collects the header values and
 * customer id and turns the wrapper into a CreatePaymentSetupRequest body with PopulateBody. It
 * calls PaymentSetupApi and maps the reply data back with WrapResponse. Both helpers read conf, so
 * they work only after Process has set it.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CreateRecurringPaymentSetupHandler : Wrappers.Base
    {
        /// <summary>
        /// Shared by all instances; Process writes only the idempotent request key to it.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreateRecurringPaymentSetupHandler>();
		//private global variables
		private Configuration conf = null;
		//The PaymentSetup Request
		public Wrappers.PaymentSetup Process(Wrappers.PaymentSetup paymentSetup)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
			Wrappers.PaymentSetup paymentSetupRes = null;
			// Rebuilt on every Process call from the incoming wrapper, so the signing secret, API
			// key, auth scheme and base path come from this request and not from an earlier one.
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
			// Only null is replaced with a generated timestamp; an empty string is passed on as
			// is.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
			string Requestor = paymentSetup.GetInvocationContext().GetRequestor();
			string Authorization = paymentSetup.GetInvocationContext().GetAuthorization();
			string ContentType = paymentSetup.GetInvocationContext().GetContentType();
			string IdCustomer = paymentSetup.GetID_CUSTOMER();
			// Must come after conf is assigned, because PopulateBody uses conf.ApiClient to do the
			// conversion.
			CreatePaymentSetupRequest CreatePaymentSetupRequestObj = PopulateBody(paymentSetup);
			string XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = paymentSetup.GetInvocationContext().GetTraceId();
			// Arguments are positional, so their order must match the CreateRecurringPaymentSetup
			// parameter list exactly.
			ApiResponse<PaymentSetupResponse> apiResponse = paymentSetupApi.CreateRecurringPaymentSetup(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,ContentType,IdCustomer,CreatePaymentSetupRequestObj,XOPAYHeaders,TraceId);
			paymentSetupRes = WrapResponse(apiResponse.Data);
			// A null mapped reply still yields a wrapper, so headers and status code can always be
			// returned.
			if(paymentSetupRes == null) paymentSetupRes = new Wrappers.PaymentSetup(null);
			// The result's invocation context is built from the response headers, not copied from
			// the request.
			paymentSetupRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			paymentSetupRes.SetHttpStatusCode(apiResponse.StatusCode);
			return paymentSetupRes;
		}


		private CreatePaymentSetupRequest PopulateBody(Wrappers.PaymentSetup PaymentSetup)
		{
			string tempSerialize = conf.ApiClient.Serialize(PaymentSetup);
			// Converts by serializing the wrapper with the ApiClient and deserializing that text
			// as the request type, so the body holds only what the two shapes share.
			return (CreatePaymentSetupRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(CreatePaymentSetupRequest));
		}
        
        
		private Wrappers.PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(PaymentSetupResponse);
			// Same round trip in the other direction, from the API reply model into the wrapper
			// type.
			return (Wrappers.PaymentSetup) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.PaymentSetup));
		}
		
    }
}
