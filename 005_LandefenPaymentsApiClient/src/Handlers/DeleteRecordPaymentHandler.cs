/*
 * Sends a delete call for a recorded payment and returns the outcome as a
 * Wrappers.RecordedPayment. Process sets the conf field from the wrapper's invocation context and
 * endpoint, and creates a PaymentApi. It collects header values and the payment id, and builds a
 * DeleteRecordedPaymentRequest body with PopulateBody before calling DeleteRecordPayment. The
 * reply body is not read. The returned wrapper holds only the response headers and the status
 * code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class DeleteRecordPaymentHandler : Wrappers.Base
    {
        /// <summary>
        /// Logs the idempotent request key once per call.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeleteRecordPaymentHandler>();
		//private global variables
		private Configuration conf = null;
		//The RecordedPayment Request
		public Wrappers.RecordedPayment Process(Wrappers.RecordedPayment recordedPayment)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(recordedPayment));
			Wrappers.RecordedPayment recordedPaymentRes = null;
			// Created fresh per call; PopulateBody reads it, so it has to be set before the body
			// is built.
			conf = new Configuration()
			{
				ClientSigKey = recordedPayment.GetInvocationContext().GetSecret(),
				BasePath = recordedPayment.GetApiEndPoint(),
				ClientApiKey = recordedPayment.GetInvocationContext().GetApiKey(),
				Algorithm = recordedPayment.GetInvocationContext().GetAuthScheme()
			};
			PaymentApi paymentApi = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + recordedPayment.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = recordedPayment.GetInvocationContext().GetChannel();
			string ClientKey = recordedPayment.GetInvocationContext().GetClientKey();
			string Product = recordedPayment.GetInvocationContext().GetProduct();
			string Timestamp = recordedPayment.GetInvocationContext().GetTimestamp();
			// Only null triggers a generated timestamp.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = recordedPayment.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = recordedPayment.GetInvocationContext().GetRequestorType();
			string Requestor = recordedPayment.GetInvocationContext().GetRequestor();
			string Authorization = recordedPayment.GetInvocationContext().GetAuthorization();
			string ContentType = recordedPayment.GetInvocationContext().GetContentType();
			string IdPayment = recordedPayment.GetID_PAYMENT();
			// Needs conf, which is assigned above, for the conversion.
			DeleteRecordedPaymentRequest DeleteRecordedPaymentRequestObj = PopulateBody(recordedPayment);
			string XOPAYHeaders = recordedPayment.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = recordedPayment.GetInvocationContext().GetTraceId();
			// Only a payment id is passed here, with no customer id; ContentType comes before it
			// in the positional order.
			ApiResponse<object> apiResponse = paymentApi.DeleteRecordPayment(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,ContentType,IdPayment,DeleteRecordedPaymentRequestObj,XOPAYHeaders,TraceId);
			// recordedPaymentRes is still null at this point, so a new empty wrapper is always
			// created.
			if(recordedPaymentRes == null) recordedPaymentRes = new Wrappers.RecordedPayment(null);
			// The result therefore carries only the response headers as its invocation context,
			// plus the status code set next.
			recordedPaymentRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			recordedPaymentRes.SetHttpStatusCode(apiResponse.StatusCode);
			return recordedPaymentRes;
		}


		private DeleteRecordedPaymentRequest PopulateBody(Wrappers.RecordedPayment RecordedPayment)
		{
			string tempSerialize = conf.ApiClient.Serialize(RecordedPayment);
			// Converts by serializing the wrapper and deserializing the text as
			// DeleteRecordedPaymentRequest; only shared members reach the body.
			return (DeleteRecordedPaymentRequest) conf.ApiClient.DeserializeString(tempSerialize, typeof(DeleteRecordedPaymentRequest));
		}
		
    }
}
