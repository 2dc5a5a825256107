/*
 * Performs one create-recurring-payment-setup call and returns the outcome as a PaymentSetup.
 * Process first builds a Configuration from the request's invocation context and stores it in
 * conf. It gathers header values and the customer ID, and has PopulateBody reshape the
 * PaymentSetup into a CreatePaymentSetupRequest. It then calls
 * PaymentSetupApi.CreateRecurringPaymentSetup. WrapResponse converts the response data back, and
 * Process attaches the response headers and HTTP status code before returning.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CreateRecurringPaymentSetupHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<CreateRecurringPaymentSetupHandler>();
        private Configuration conf = null;

        public CreateRecurringPaymentSetupHandler()
        {
        }

        public PaymentSetup Process(PaymentSetup paymentSetup)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
            PaymentSetup orbiResponse = null;

            // Built fresh on every call from the PaymentSetup's own context, so separate requests
            // may use different endpoints and credentials. The helpers below read this value
            // through conf.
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
        // Falls back to CommonUtil.GetTimeStamp() only when the context has no timestamp.
        var timestamp = paymentSetup.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = paymentSetup.GetInvocationContext().GetRequestorType();
        var requestor = paymentSetup.GetInvocationContext().GetRequestor();
        var customerId = paymentSetup.GetID_CUSTOMER();
        // Must come after conf is assigned; PopulateBody serializes through conf.ApiClient and
        // would hit the null field otherwise.
        var body = PopulateBody(paymentSetup);
        var xopayHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
        var traceId = paymentSetup.GetInvocationContext().GetTraceId();
      

      
            var paymentSetupResponse = apiInstance.CreateRecurringPaymentSetup(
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
            // A null wrapper becomes an empty PaymentSetup so that headers and status code always
            // reach the caller. The context set here holds the response headers, replacing the
            // request's.
            orbiResponse = WrapResponse(paymentSetupResponse.Data); if (orbiResponse == null) orbiResponse = new PaymentSetup(null); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(paymentSetupResponse.Headers)); orbiResponse.SetHttpStatusCode(paymentSetupResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private CreatePaymentSetupRequest PopulateBody(PaymentSetup PaymentSetup)
        {
            // Copying happens by serialized property name, so fields with no counterpart on
            // CreatePaymentSetupRequest are not carried into the body.
            var json = conf.ApiClient.Serialize(PaymentSetup); 
		return (Models.CreatePaymentSetupRequest)conf.ApiClient.DeserializeString(json, typeof(Models.CreatePaymentSetupRequest));

        }

        private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
        {
           // Same round trip in reverse: the response model is serialized and read back as the
           // wrapper type.
           var json = conf.ApiClient.Serialize(PaymentSetupResponse); 
		return (Wrappers.PaymentSetup)conf.ApiClient.DeserializeString(json, typeof(Wrappers.PaymentSetup));
        }

    }
}
