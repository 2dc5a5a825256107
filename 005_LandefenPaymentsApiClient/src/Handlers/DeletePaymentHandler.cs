/*
 * Sends a delete-payment call for a Wrappers.Payment and returns the reply as a Wrappers.Payment.
 * Process fills the conf field from the wrapper's invocation context and endpoint, and creates a
 * PaymentApi with it. It collects header values with the payment and customer ids, and builds a
 * DeletePaymentRequest body with PopulateBody. It calls DeletePayment and maps the DeleteResponse
 * data back with WrapResponse. Both helpers rely on conf having been set by Process.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class DeletePaymentHandler : Wrappers.Base
    {
        /// <summary>
        /// Writes only the idempotent request key, once per call.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeletePaymentHandler>();
		//private global variables
		private Configuration conf = null;
		//The Payment Request
		public Wrappers.Payment Process(Wrappers.Payment payment)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(payment));
			Wrappers.Payment paymentRes = null;
			// Created anew per call from the payment wrapper, so no settings carry over between
			// requests.
			conf = new Configuration()
			{
				ClientSigKey = payment.GetInvocationContext().GetSecret(),
				BasePath = payment.GetApiEndPoint(),
				ClientApiKey = payment.GetInvocationContext().GetApiKey(),
				Algorithm = payment.GetInvocationContext().GetAuthScheme()
			};
			PaymentApi paymentApi = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = payment.GetInvocationContext().GetChannel();
			string ClientKey = payment.GetInvocationContext().GetClientKey();
			string Product = payment.GetInvocationContext().GetProduct();
			string Timestamp = payment.GetInvocationContext().GetTimestamp();
			// A missing (null) timestamp is filled in; other values are sent as given.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = payment.GetInvocationContext().GetRequestorType();
			string Requestor = payment.GetInvocationContext().GetRequestor();
			string Authorization = payment.GetInvocationContext().GetAuthorization();
			string IdPayment = payment.GetID_PAYMENT();
			string IdCustomer = payment.GetID_CUSTOMER();
			string ContentType = payment.GetInvocationContext().GetContentType();
			// Requires conf to exist, since the conversion goes through conf.ApiClient.
			DeletePaymentRequest DeletePaymentRequestObj = PopulateBody(payment);
			string XOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = payment.GetInvocationContext().GetTraceId();
			// Positional call: the payment id, then the customer id, then ContentType, matching
			// the DeletePayment signature.
			ApiResponse<DeleteResponse> apiResponse = paymentApi.DeletePayment(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,IdPayment,IdCustomer,ContentType,DeletePaymentRequestObj,XOPAYHeaders,TraceId);
			paymentRes = WrapResponse(apiResponse.Data);
			// A null mapping result is replaced by an empty wrapper so headers and status can
			// still be attached.
			if(paymentRes == null) paymentRes = new Wrappers.Payment(null);
			paymentRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			paymentRes.SetHttpStatusCode(apiResponse.StatusCode);
			return paymentRes;
		}


		private DeletePaymentRequest PopulateBody(Wrappers.Payment Payment)
		{
			string tempSerialize = conf.ApiClient.Serialize(Payment);
			// Serializes the wrapper and reads the text back as DeletePaymentRequest; members not
			// present in that type are not sent.
			return (DeletePaymentRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(DeletePaymentRequest));
		}
        
        
		private Wrappers.Payment WrapResponse(DeleteResponse DeleteResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(DeleteResponse);
			// Turns the delete reply into a Payment wrapper via the same round trip, keeping only
			// the members the wrapper can read.
			return (Wrappers.Payment) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.Payment));
		}
		
    }
}
