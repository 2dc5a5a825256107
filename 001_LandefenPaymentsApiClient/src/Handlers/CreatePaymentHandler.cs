/*
 * Wraps one create-payment call. Process builds a Configuration from the Payment's invocation
 * context, reads the header values and customer ID from the same Payment, and turns the Payment
 * into a CreatePaymentRequest body. It then calls PaymentApi.CreatePayment and turns the returned
 * data back into a Payment. The conf field is shared state: Process assigns it first, and
 * PopulateBody and WrapResponse both go through its ApiClient, so they only work after that
 * assignment.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CreatePaymentHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<CreatePaymentHandler>();
        private Configuration conf = null;

        public CreatePaymentHandler()
        {
        }

        public Payment Process(Payment payment)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(payment));
            Payment orbiResponse = null;

            // Endpoint, API key, signing secret and algorithm all come from the incoming object,
            // so each call builds its own Configuration and overwrites whatever conf held from a
            // previous call.
            conf = new Configuration() { 
                                         ClientSigKey = payment.GetInvocationContext().GetSecret(),
                                         BasePath = payment.GetApiEndPoint(),
                                         ClientApiKey = payment.GetInvocationContext().GetApiKey(),
                                         Algorithm = payment.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = payment.GetInvocationContext().GetChannel();
        var clientKey = payment.GetInvocationContext().GetClientKey();
        var product = payment.GetInvocationContext().GetProduct();
        // A null timestamp is replaced with CommonUtil.GetTimeStamp(); a caller-supplied value is
        // sent as is.
        var timestamp = payment.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = payment.GetInvocationContext().GetRequestorType();
        var requestor = payment.GetInvocationContext().GetRequestor();
        var customerId = payment.GetID_CUSTOMER();
        var body = PopulateBody(payment);
        var xopayHeaders = payment.GetInvocationContext().GetXOPAYHeaders();
        var traceId = payment.GetInvocationContext().GetTraceId();
      

      
            var paymentResponse = apiInstance.CreatePayment(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                customerId,
                body,
                xopayHeaders,
                traceId
            
              );
            // If WrapResponse yields null, an empty Payment is created so the headers and status
            // can still be attached. The returned object's invocation context is replaced by the
            // wrapped response headers, not the one the caller sent.
            orbiResponse = WrapResponse(paymentResponse.Data); if (orbiResponse == null) orbiResponse = new Payment(null); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(paymentResponse.Headers)); orbiResponse.SetHttpStatusCode(paymentResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private CreatePaymentRequest PopulateBody(Payment Payment)
        {
            // Converts by JSON round trip through the client's serializer, so a Payment property
            // reaches the request body only if its serialized name matches one on
            // CreatePaymentRequest.
            var json = conf.ApiClient.Serialize(Payment); 
		return (Models.CreatePaymentRequest)conf.ApiClient.DeserializeString(json, typeof(Models.CreatePaymentRequest));

        }

        private Payment WrapResponse(PaymentResponse PaymentResponse)
        {
           var json = conf.ApiClient.Serialize(PaymentResponse); 
		return (Wrappers.Payment)conf.ApiClient.DeserializeString(json, typeof(Wrappers.Payment));
        }

    }
}
