/*
 * Records a payment through PaymentApi.RecordPayment and returns the result as a RecordedPayment.
 * Process first stores in conf a Configuration made from the input's invocation context. It then
 * builds a RecordPaymentRequest body from the input and sends it with the context values.
 * WrapResponse turns the response data into a RecordedPayment, and Process attaches the response
 * headers and HTTP status code before returning it. Both converters read conf, so they must follow
 * its assignment.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class RecordPaymentHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RecordPaymentHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public RecordPaymentHandler() {
        }

        public RecordedPayment Process(RecordedPayment recordedPayment)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(recordedPayment));
            RecordedPayment oRecordedPayment = null;
            
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = recordedPayment.GetInvocationContext().GetSecret(),
                BasePath = recordedPayment.GetApiEndPoint(),
                ClientApiKey = recordedPayment.GetInvocationContext().GetApiKey(),
                Algorithm = recordedPayment.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new PaymentApi(conf);
            


// The idempotent request key is logged before the call, and the same key is also sent to
// RecordPayment as an argument.
log.Info("IdempotentRequestKey ==>> " + recordedPayment.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = recordedPayment.GetInvocationContext().GetChannel();
            var clientKeyvar = recordedPayment.GetInvocationContext().GetClientKey();
            var productvar = recordedPayment.GetInvocationContext().GetProduct();
            var timestampvar = recordedPayment.GetInvocationContext().GetTimestamp();
            // The timestamp falls back to CommonUtil.GetTimeStamp only when the context returns
            // null.
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = recordedPayment.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = recordedPayment.GetInvocationContext().GetRequestorType();
            var requestorvar = recordedPayment.GetInvocationContext().GetRequestor();
            // Serializes the whole RecordedPayment and reads it back as the request type, so any
            // property the request type shares by name is sent.
            var recordPaymentRequestvar = PopulateBody(recordedPayment);
            var xOPAYHeadersvar = recordedPayment.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = recordedPayment.GetInvocationContext().GetTraceId();

            


var apiResponse = apiInstance.RecordPayment(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, recordPaymentRequestvar, xOPAYHeadersvar, traceIdvar);
            oRecordedPayment = WrapResponse(apiResponse.Data);
            // A null conversion result is replaced by a RecordedPayment built with a null
            // argument. This keeps the following SetInvocationContext and SetHttpStatusCode calls
            // from running on null.
            if(oRecordedPayment == null) oRecordedPayment = new RecordedPayment(null);
            oRecordedPayment.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oRecordedPayment.SetHttpStatusCode(apiResponse.StatusCode);
            return oRecordedPayment;
        }
     
        private RecordPaymentRequest PopulateBody(RecordedPayment RecordedPayment)
        {
            var serializedData = conf.ApiClient.Serialize(RecordedPayment);
            return (RecordPaymentRequest) conf.ApiClient.DeserializeString(serializedData, typeof(RecordPaymentRequest));
        }
     
       /// <summary>
       /// Uses the same serializer round trip as PopulateBody in the opposite direction: the
       /// response model goes in and the caller's model comes out.
       /// </summary>
       private RecordedPayment WrapResponse(RecordedPaymentResponse RecordedPaymentResponse)
        {
            var serializedData = conf.ApiClient.Serialize(RecordedPaymentResponse);
            return (RecordedPayment) conf.ApiClient.DeserializeString(serializedData, typeof(RecordedPayment));
        }
    }
}
