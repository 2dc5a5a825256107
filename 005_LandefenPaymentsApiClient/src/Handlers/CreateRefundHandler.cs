/*
 * Sends a create-refund call for a Wrappers.Refund and returns the reply as a Wrappers.Refund.
 * Process assigns the conf field from the wrapper's invocation context and endpoint and creates a
 * RefundApi on it. It reads header values plus the payment and customer ids, and builds a
 * CreateRefundRequest body through PopulateBody. After calling CreateRefund, it maps the reply
 * data back through WrapResponse. Both helpers use conf.ApiClient for their conversions, so they
 * depend on Process having set conf first.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CreateRefundHandler : Wrappers.Base
    {
        /// <summary>
        /// Used only to log the idempotent request key at info level.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreateRefundHandler>();
		//private global variables
		private Configuration conf = null;
		//The Refund Request
		public Wrappers.Refund Process(Wrappers.Refund refund)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(refund));
			Wrappers.Refund refundRes = null;
			// Rebuilt on every call, so credentials and base path always reflect the refund being
			// sent.
			conf = new Configuration()
			{
				ClientSigKey = refund.GetInvocationContext().GetSecret(),
				BasePath = refund.GetApiEndPoint(),
				ClientApiKey = refund.GetInvocationContext().GetApiKey(),
				Algorithm = refund.GetInvocationContext().GetAuthScheme()
			};
			RefundApi refundApi = new RefundApi(conf);
            log.Info("IdempotentRequestKey ==>> " + refund.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = refund.GetInvocationContext().GetChannel();
			string ClientKey = refund.GetInvocationContext().GetClientKey();
			string Product = refund.GetInvocationContext().GetProduct();
			string Timestamp = refund.GetInvocationContext().GetTimestamp();
			// A null timestamp gets a generated one; any non-null value, even empty, is sent
			// unchanged.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = refund.GetInvocationContext().GetRequestorType();
			string Requestor = refund.GetInvocationContext().GetRequestor();
			string Authorization = refund.GetInvocationContext().GetAuthorization();
			string ContentType = refund.GetInvocationContext().GetContentType();
			string IdPayment = refund.GetID_PAYMENT();
			string IdCustomer = refund.GetID_CUSTOMER();
			// PopulateBody needs conf, which is why the body is built only after the configuration
			// exists.
			CreateRefundRequest CreateRefundRequestObj = PopulateBody(refund);
			string XOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = refund.GetInvocationContext().GetTraceId();
			// The payment id comes before the customer id in this positional call; swapping them
			// would send each value in the other's place.
			ApiResponse<RefundResponse> apiResponse = refundApi.CreateRefund(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,ContentType,IdPayment,IdCustomer,CreateRefundRequestObj,XOPAYHeaders,TraceId);
			refundRes = WrapResponse(apiResponse.Data);
			// When mapping yields null, an empty Refund wrapper is used so the caller still gets
			// headers and status.
			if(refundRes == null) refundRes = new Wrappers.Refund(null);
			refundRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			refundRes.SetHttpStatusCode(apiResponse.StatusCode);
			return refundRes;
		}


		private CreateRefundRequest PopulateBody(Wrappers.Refund Refund)
		{
			string tempSerialize = conf.ApiClient.Serialize(Refund);
			// Copies the wrapper into the request model by serializing and deserializing through
			// the ApiClient; members the request type does not read are dropped.
			return (CreateRefundRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(CreateRefundRequest));
		}
        
        
		private Wrappers.Refund WrapResponse(RefundResponse RefundResponse)
		{
			string tempSerialize = conf.ApiClient.Serialize(RefundResponse);
			// Maps the RefundResponse into a Refund wrapper by the same serialize-then-deserialize
			// round trip.
			return (Wrappers.Refund) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.Refund));
		}
		
    }
}
