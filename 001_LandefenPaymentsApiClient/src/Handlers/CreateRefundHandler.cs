/*
 * Creates a refund against a payment through the refund API and returns the reply as a Refund.
 * Process first stores a per-call Configuration in conf, built from the refund's invocation
 * context. It then builds the body with PopulateBody, calls the API and converts the reply with
 * WrapResponse. Both helpers depend on conf already being set. Conversions between models are done
 * by serializing with the API client and deserializing the text as the target type. The returned
 * object carries the response headers and HTTP status code.
 */
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers {
    public class CreateRefundHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreateRefundHandler>();
        /// <summary>
        /// Holds the configuration for the call in progress. Process overwrites it, and the
        /// converters read it.
        /// </summary>
        Configuration conf = null;

        public CreateRefundHandler() {
        }

        public Refund Process(Refund refund)
        { 
            string message = JsonConvert.SerializeObject(refund);
            message = CommonUtil.MaskData(message);
            Refund result = null;
            // The credentials, endpoint and signing algorithm are taken from the refund's own
            // invocation context.
            conf = new Configuration()
            {
                ClientSigKey= refund.GetInvocationContext().GetSecret(),
                BasePath =  refund.GetApiEndPoint(),
                ClientApiKey = refund.GetInvocationContext().GetApiKey(),
                Algorithm = refund.GetInvocationContext().GetAuthScheme()
            };
            RefundApi apiInstance = new RefundApi(conf);
                log.Info("IdempotentRequestKey ==>> " + refund.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = refund.GetInvocationContext().GetChannel();
                        string clientKey = refund.GetInvocationContext().GetClientKey();
                        string product = refund.GetInvocationContext().GetProduct();
                        string timestamp = refund.GetInvocationContext().GetTimestamp();
                        // A missing timestamp is replaced by a generated one for this request
                        // only.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = refund.GetInvocationContext().GetRequestorType();
                        string requestor = refund.GetInvocationContext().GetRequestor();
                        // The payment ID and customer ID are sent as separate arguments, apart
                        // from the serialized body.
                        string iDPAYMENT = refund.GetID_PAYMENT();
                        string iDCUSTOMER = refund.GetID_CUSTOMER();
                        CreateRefundRequest createRefundRequest = PopulateBody(refund);
                        string xOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = refund.GetInvocationContext().GetTraceId();
                        // No exception handling surrounds this call, so API errors go straight to
                        // the caller.
                        ApiResponse<RefundResponse> resp = apiInstance.CreateRefund(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, iDPAYMENT, iDCUSTOMER, createRefundRequest, xOPAYHeaders, traceId);
                        result = WrapResponse(resp.Data);
                        // Returning an empty Refund rather than null lets the status code and
                        // headers below always be set.
                        if(result == null)
                            result = new Refund(null);
                        // The response headers, not the request context, become the result's
                        // invocation context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// The Refund is serialized and read back as CreateRefundRequest, so only fields whose JSON
        /// names the request type defines reach the body.
        /// </summary>
        private CreateRefundRequest PopulateBody(Refund Refund) {
            string strRefund = conf.ApiClient.Serialize(Refund);
            return (CreateRefundRequest) conf.ApiClient.DeserializeString(strRefund, typeof(CreateRefundRequest));
        }    

        /// <summary>
        /// The RefundResponse is mapped back into a Refund by the same matching of JSON names.
        /// </summary>
        private Refund WrapResponse(RefundResponse RefundResponse) {
            string strRefundResponse = conf.ApiClient.Serialize(RefundResponse);            
            return (Refund) conf.ApiClient.DeserializeString(strRefundResponse, typeof(Refund));
        }    

    }

}
