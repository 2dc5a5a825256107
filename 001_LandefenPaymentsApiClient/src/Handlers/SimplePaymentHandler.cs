/*
 * Sends a simple-payment request through PaymentApi and returns the outcome as a SimplePayment.
 * Process stores a Configuration built from the SimplePayment's invocation context in conf. It
 * reads the header values and the save-funding-account setting, converts the object into a
 * SimplePaymentRequest body with PopulateBody, and calls PaymentApi.SimplePayment. WrapResponse
 * maps the reply back to a SimplePayment, and Process adds the response headers and HTTP status
 * code. No customer ID is sent on this path.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class SimplePaymentHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<SimplePaymentHandler>();
        private Configuration conf = null;

        public SimplePaymentHandler()
        {
        }

        public SimplePayment Process(SimplePayment simplePayment)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(simplePayment));
            SimplePayment orbiResponse = null;

            // Each call builds its Configuration from the request's own endpoint, key, secret and
            // scheme, overwriting conf.
            conf = new Configuration() { 
                                         ClientSigKey = simplePayment.GetInvocationContext().GetSecret(),
                                         BasePath = simplePayment.GetApiEndPoint(),
                                         ClientApiKey = simplePayment.GetInvocationContext().GetApiKey(),
                                         Algorithm = simplePayment.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + simplePayment.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = simplePayment.GetInvocationContext().GetChannel();
        var clientKey = simplePayment.GetInvocationContext().GetClientKey();
        var product = simplePayment.GetInvocationContext().GetProduct();
        // Falls back to CommonUtil.GetTimeStamp() when no timestamp is present.
        var timestamp = simplePayment.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = simplePayment.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = simplePayment.GetInvocationContext().GetRequestorType();
        var requestor = simplePayment.GetInvocationContext().GetRequestor();
        // PopulateBody reads conf.ApiClient, so this line depends on conf having been assigned
        // above.
        var body = PopulateBody(simplePayment);
        var xopayHeaders = simplePayment.GetInvocationContext().GetXOPAYHeaders();
        var traceId = simplePayment.GetInvocationContext().GetTraceId();
        // Passed as a separate argument after the trace ID, and not only through the body.
        var saveFundingAccount = simplePayment.GetSaveFundingAccount();
      

      
            var simplePaymentResponse = apiInstance.SimplePayment(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                body,
                xopayHeaders,
                traceId,
                saveFundingAccount
            
              );
            // If the wrapped data is null, a parameterless SimplePayment is used so headers and
            // status code are still returned. The context is replaced with the response headers.
            orbiResponse = WrapResponse(simplePaymentResponse.Data); if (orbiResponse == null) orbiResponse = new SimplePayment(); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(simplePaymentResponse.Headers)); orbiResponse.SetHttpStatusCode(simplePaymentResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private SimplePaymentRequest PopulateBody(SimplePayment SimplePayment)
        {
            // The SimplePayment becomes a SimplePaymentRequest by JSON round trip, keeping only
            // properties whose serialized names match.
            var json = conf.ApiClient.Serialize(SimplePayment); 
		return (Models.SimplePaymentRequest)conf.ApiClient.DeserializeString(json, typeof(Models.SimplePaymentRequest));

        }

        private SimplePayment WrapResponse(SimplePaymentResponse SimplePaymentResponse)
        {
           // The reverse conversion works the same way, from response model to wrapper.
           var json = conf.ApiClient.Serialize(SimplePaymentResponse); 
		return (Wrappers.SimplePayment)conf.ApiClient.DeserializeString(json, typeof(Wrappers.SimplePayment));
        }

    }
}
