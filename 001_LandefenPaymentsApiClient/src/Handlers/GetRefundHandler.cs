/*
 * Reads a single refund from the payments API. Process builds a Configuration from the input's
 * context and endpoint into conf and forwards the header values plus the refund and customer IDs
 * to RefundApi.GetRefund. WrapResponse then turns the RefundResponse into a Refund through conf's
 * serializer. The result, or an empty Refund if conversion gives null, receives the response
 * headers and status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetRefundHandler : Wrappers.Base
    {   
        public GetRefundHandler()
        {
        }

        public Refund Process(Refund refund)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(refund));            
            Refund RRefund = null;    
            // Built from this refund's credentials and endpoint. WrapResponse relies on this
            // instance, so Process must set it first.
            conf = new Configuration{
                ClientSigKey = refund.GetInvocationContext().GetSecret(),
                BasePath = refund.GetApiEndPoint(),
                ClientApiKey = refund.GetInvocationContext().GetApiKey(),
                Algorithm = refund.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new RefundApi(conf);
            // Logged ahead of the request, whether or not the key is set.
            log.Info("IdempotentRequestKey ==>> " + refund.GetInvocationContext().GetIdempotentRequestKey());
            string channel = refund.GetInvocationContext().GetChannel();
            string ClientKey = refund.GetInvocationContext().GetClientKey();
            string Product = refund.GetInvocationContext().GetProduct();
            string timestamp = refund.GetInvocationContext().GetTimestamp();
            // Only a null timestamp is replaced with a generated one.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = refund.GetInvocationContext().GetRequestorType();
            string RequestorId = refund.GetInvocationContext().GetRequestor();
            // The refund and customer IDs are read from the refund itself and sent as separate
            // arguments.
            string NumIDRefund = refund.GetID_REFUND();
            string NumIDCustomer = refund.GetID_CUSTOMER();
            string XOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = refund.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.GetRefund(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDRefund, NumIDCustomer, XOPAYHeaders,TraceId);
            RRefund = WrapResponse(apiResponse.Data);
            // Keeps the return non-null when WrapResponse yields null, so headers and status can
            // still be attached.
            if (RRefund == null)
                RRefund = new Refund (null);
            RRefund.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RRefund.SetHttpStatusCode(apiResponse.StatusCode);
            return RRefund;
        }

        /// <summary>
        /// A JSON round trip from the API's RefundResponse to the caller's Refund type. Properties
        /// that Refund cannot read are lost.
        /// </summary>
        private Refund WrapResponse(RefundResponse RefundResponse)
        {
            string json = conf.ApiClient.Serialize(RefundResponse);
            return (Refund) conf.ApiClient.DeserializeString(json, typeof(Refund));
        }

        /// <summary>
        /// Set anew by each Process call and read by WrapResponse.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetRefundHandler>();
    }
}
