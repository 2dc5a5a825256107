/*
 * Retrieves a payment setup by its ID and customer ID and returns it with the HTTP status and
 * response headers attached. Process puts a Configuration from the input's context and endpoint
 * into conf and gathers the header values from the invocation context. It then calls
 * PaymentSetupApi.GetPaymentSetup without a body. WrapResponse turns the response data into a
 * PaymentSetup using the same configuration's serializer. When that produces nothing, an empty
 * PaymentSetup is returned instead.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetPaymentSetupHandler : Wrappers.Base
    {   
        public GetPaymentSetupHandler()
        {
        }

        public PaymentSetup Process(PaymentSetup paymentSetup)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));            
            PaymentSetup RPaymentSetup = null;    
            // Replaced on every call. WrapResponse and WrapHeaders read it afterwards, so this
            // assignment cannot move below them.
            conf = new Configuration{
                ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(),
                BasePath = paymentSetup.GetApiEndPoint(),
                ClientApiKey = paymentSetup.GetInvocationContext().GetApiKey(),
                Algorithm = paymentSetup.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new PaymentSetupApi(conf);
            // Runs before the request, and a null key logs as an empty value after the arrow.
            log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());
            string channel = paymentSetup.GetInvocationContext().GetChannel();
            string ClientKey = paymentSetup.GetInvocationContext().GetClientKey();
            string Product = paymentSetup.GetInvocationContext().GetProduct();
            string timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
            // A generated timestamp is used only when the context has none (null). An empty string
            // is kept.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
            string RequestorId = paymentSetup.GetInvocationContext().GetRequestor();
            // The payment setup ID and customer ID are the only values taken from the input
            // itself. Everything else comes from its invocation context.
            string NumIDPaymentSetup = paymentSetup.GetID_PAYMENT_SETUP();
            string NumIDCustomer = paymentSetup.GetID_CUSTOMER();
            string XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = paymentSetup.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.GetPaymentSetup(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDPaymentSetup, NumIDCustomer, XOPAYHeaders,TraceId);
            RPaymentSetup = WrapResponse(apiResponse.Data);
            // Falls back to an empty PaymentSetup when WrapResponse returns null, so the following
            // two setters always have a target.
            if (RPaymentSetup == null)
                RPaymentSetup = new PaymentSetup (null);
            RPaymentSetup.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RPaymentSetup.SetHttpStatusCode(apiResponse.StatusCode);
            return RPaymentSetup;
        }

        /// <summary>
        /// Converts a PaymentSetupResponse into a PaymentSetup by serializing it to JSON and
        /// reading that JSON back as the target type.
        /// </summary>
        private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
        {
            string json = conf.ApiClient.Serialize(PaymentSetupResponse);
            return (PaymentSetup) conf.ApiClient.DeserializeString(json, typeof(PaymentSetup));
        }

        /// <summary>
        /// Per-call configuration that Process sets before WrapResponse reads it.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetPaymentSetupHandler>();
    }
}
