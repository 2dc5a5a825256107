/*
 * Deletes a recorded payment through the payments API and returns only the status and headers of
 * that call. Process stores a Configuration built from the input's context and endpoint in conf.
 * It collects the header values and the payment ID from the input, and PopulateBody converts the
 * input into a DeleteRecordedPaymentRequest body. A new RecordedPayment is filled from the
 * response headers and status code and returned. Any response payload is ignored.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class DeleteRecordPaymentHandler : Wrappers.Base
    {   
        public DeleteRecordPaymentHandler()
        {
        }

        public RecordedPayment Process(RecordedPayment recordedPayment)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(recordedPayment));            
            RecordedPayment RRecordedPayment = null;    
            // Later steps depend on this assignment. PopulateBody serializes through
            // conf.ApiClient, and the response headers are wrapped through it as well.
            conf = new Configuration{
                ClientSigKey = recordedPayment.GetInvocationContext().GetSecret(),
                BasePath = recordedPayment.GetApiEndPoint(),
                ClientApiKey = recordedPayment.GetInvocationContext().GetApiKey(),
                Algorithm = recordedPayment.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new PaymentApi(conf);
            // Logged before the API call, so the key appears in the log even when the request then
            // throws.
            log.Info("IdempotentRequestKey ==>> " + recordedPayment.GetInvocationContext().GetIdempotentRequestKey());
            string channel = recordedPayment.GetInvocationContext().GetChannel();
            string ClientKey = recordedPayment.GetInvocationContext().GetClientKey();
            string Product = recordedPayment.GetInvocationContext().GetProduct();
            string timestamp = recordedPayment.GetInvocationContext().GetTimestamp();
            // A missing timestamp is generated locally. Any non-null value, including an empty
            // string, is sent as given.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = recordedPayment.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = recordedPayment.GetInvocationContext().GetRequestorType();
            string RequestorId = recordedPayment.GetInvocationContext().GetRequestor();
            string NumIDPayment = recordedPayment.GetID_PAYMENT();
            // A delete still sends a body here, built from the same input that supplies the
            // payment ID.
            DeleteRecordedPaymentRequest Body = PopulateBody (recordedPayment);
            string XOPAYHeaders = recordedPayment.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = recordedPayment.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.DeleteRecordPayment(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDPayment, Body, XOPAYHeaders,TraceId);
            if (RRecordedPayment == null)
                RRecordedPayment = new RecordedPayment (null);
            // The caller gets a fresh RecordedPayment, so its only meaningful state is the
            // header-based invocation context and the HTTP status set on these two lines.
            RRecordedPayment.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RRecordedPayment.SetHttpStatusCode(apiResponse.StatusCode);
            return RRecordedPayment;
        }

        /// <summary>
        /// Converts the input by a JSON round trip. The serialized payment is read back as a
        /// DeleteRecordedPaymentRequest, and properties the request type does not read are dropped.
        /// </summary>
        private DeleteRecordedPaymentRequest PopulateBody(RecordedPayment RecordedPayment)
        {
            string json = conf.ApiClient.Serialize(RecordedPayment);
            return (DeleteRecordedPaymentRequest) conf.ApiClient.DeserializeString(json, typeof(DeleteRecordedPaymentRequest));
        }

        /// <summary>
        /// Written by Process and read by PopulateBody, which makes calls on one instance share
        /// this per-call state.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeleteRecordPaymentHandler>();
    }
}
