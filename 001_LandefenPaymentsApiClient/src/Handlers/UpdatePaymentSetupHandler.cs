/*
 * Updates an existing payment setup and returns the outcome as a PaymentSetup. Process builds conf
 * from the request's invocation context and creates a PaymentSetupApi with it. It reads the header
 * values plus the payment-setup and customer IDs, turns the PaymentSetup into an
 * UpdatePaymentSetupRequest body, and calls UpdatePaymentSetup. PopulateBody and WrapResponse both
 * use conf.ApiClient, so they rely on Process assigning conf before either runs. The returned
 * wrapper carries the response headers and HTTP status code.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UpdatePaymentSetupHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<UpdatePaymentSetupHandler>();
        private Configuration conf = null;

        public UpdatePaymentSetupHandler()
        {
        }

        public PaymentSetup Process(PaymentSetup paymentSetup)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
            PaymentSetup orbiResponse = null;

            // Endpoint, credentials and algorithm come from the PaymentSetup itself, so conf is
            // rebuilt and replaced on every call.
            conf = new Configuration() { 
                                         ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(),
                                         BasePath = paymentSetup.GetApiEndPoint(),
                                         ClientApiKey = paymentSetup.GetInvocationContext().GetApiKey(),
                                         Algorithm = paymentSetup.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new PaymentSetupApi(conf);
            log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = paymentSetup.GetInvocationContext().GetChannel();
        var clientKey = paymentSetup.GetInvocationContext().GetClientKey();
        var product = paymentSetup.GetInvocationContext().GetProduct();
        // A missing timestamp is supplied by CommonUtil.GetTimeStamp(); a present one is passed on
        // untouched.
        var timestamp = paymentSetup.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = paymentSetup.GetInvocationContext().GetRequestorType();
        var requestor = paymentSetup.GetInvocationContext().GetRequestor();
        // These two IDs come from the wrapper and are passed with the payment-setup ID ahead of
        // the customer ID, before the body.
        var paymentSetupId = paymentSetup.GetID_PAYMENT_SETUP();
        var customerId = paymentSetup.GetID_CUSTOMER();
        var body = PopulateBody(paymentSetup);
        var xopayHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
        var traceId = paymentSetup.GetInvocationContext().GetTraceId();
      

      
            var paymentSetupResponse = apiInstance.UpdatePaymentSetup(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                paymentSetupId,
                customerId,
                body,
                xopayHeaders,
                traceId
            
              );
            // A null wrapper is replaced with an empty PaymentSetup, so response headers and
            // status code always come back. The caller's context is swapped for the wrapped
            // response headers.
            orbiResponse = WrapResponse(paymentSetupResponse.Data); if (orbiResponse == null) orbiResponse = new PaymentSetup(null); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(paymentSetupResponse.Headers)); orbiResponse.SetHttpStatusCode(paymentSetupResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private UpdatePaymentSetupRequest PopulateBody(PaymentSetup PaymentSetup)
        {
            // The same PaymentSetup that supplied the IDs above is also serialized as the body, so
            // properties matching UpdatePaymentSetupRequest by serialized name end up in it.
            var json = conf.ApiClient.Serialize(PaymentSetup); 
		return (Models.UpdatePaymentSetupRequest)conf.ApiClient.DeserializeString(json, typeof(Models.UpdatePaymentSetupRequest));

        }

        private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
        {
           // Response data maps back to the wrapper by the same serialize-then-deserialize round
           // trip.
           var json = conf.ApiClient.Serialize(PaymentSetupResponse); 
		return (Wrappers.PaymentSetup)conf.ApiClient.DeserializeString(json, typeof(Wrappers.PaymentSetup));
        }

    }
}
