/*
 * Cancels a payment authorization through the remote payments API and returns only the outcome of
 * the call. Process builds a Configuration from the input's invocation context and API endpoint
 * and stores it in the conf field. It then reads the header values and the customer and
 * authorization IDs from the input, and PopulateBody turns the input into the request body. The
 * response headers and status code are copied onto a new PaymentAuthorization, and no response
 * payload is read. PopulateBody reads conf, so it works only after Process has set that field.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CancelPaymentAuthorizationHandler : Wrappers.Base
    {   
        public CancelPaymentAuthorizationHandler()
        {
        }

        public PaymentAuthorization Process(PaymentAuthorization paymentAuthorization)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentAuthorization));            
            PaymentAuthorization RPaymentAuthorization = null;    
            // Each call replaces conf with the credentials, endpoint and auth scheme of this
            // input. PopulateBody and the header wrapping further down both read it, so this
            // assignment has to come first.
            conf = new Configuration{
                ClientSigKey = paymentAuthorization.GetInvocationContext().GetSecret(),
                BasePath = paymentAuthorization.GetApiEndPoint(),
                ClientApiKey = paymentAuthorization.GetInvocationContext().GetApiKey(),
                Algorithm = paymentAuthorization.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new PaymentAuthorizationApi(conf);
            // The key is logged before the request goes out. A null key still logs, because string
            // concatenation treats null as empty.
            log.Info("IdempotentRequestKey ==>> " + paymentAuthorization.GetInvocationContext().GetIdempotentRequestKey());
            string channel = paymentAuthorization.GetInvocationContext().GetChannel();
            string ClientKey = paymentAuthorization.GetInvocationContext().GetClientKey();
            string Product = paymentAuthorization.GetInvocationContext().GetProduct();
            string timestamp = paymentAuthorization.GetInvocationContext().GetTimestamp();
            // Only null triggers a generated timestamp. An empty string passes through to the
            // request unchanged.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = paymentAuthorization.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = paymentAuthorization.GetInvocationContext().GetRequestorType();
            string RequestorId = paymentAuthorization.GetInvocationContext().GetRequestor();
            string NumIDCustomer = paymentAuthorization.GetID_CUSTOMER();
            string NumIDAuthorization = paymentAuthorization.GetID_AUTHORIZATION();
            CancelPaymentAuthorizationRequest Body = PopulateBody (paymentAuthorization);
            string XOPAYHeaders = paymentAuthorization.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = paymentAuthorization.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.CancelPaymentAuthorization(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDCustomer, NumIDAuthorization, Body, XOPAYHeaders,TraceId);
            if (RPaymentAuthorization == null)
                RPaymentAuthorization = new PaymentAuthorization (null);
            // The returned object carries no authorization data. Its invocation context is rebuilt
            // from the response headers and its status code comes from the HTTP response, so
            // callers must inspect these to learn the result.
            RPaymentAuthorization.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RPaymentAuthorization.SetHttpStatusCode(apiResponse.StatusCode);
            return RPaymentAuthorization;
        }

        /// <summary>
        /// Builds the body by serializing the authorization to JSON and deserializing that JSON as
        /// a CancelPaymentAuthorizationRequest. The body therefore receives only the JSON
        /// properties the request type can read.
        /// </summary>
        private CancelPaymentAuthorizationRequest PopulateBody(PaymentAuthorization PaymentAuthorization)
        {
            string json = conf.ApiClient.Serialize(PaymentAuthorization);
            return (CancelPaymentAuthorizationRequest) conf.ApiClient.DeserializeString(json, typeof(CancelPaymentAuthorizationRequest));
        }

        /// <summary>
        /// Process sets this on every call and PopulateBody reads it, so one handler instance holds
        /// one call's configuration at a time.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CancelPaymentAuthorizationHandler>();
    }
}
