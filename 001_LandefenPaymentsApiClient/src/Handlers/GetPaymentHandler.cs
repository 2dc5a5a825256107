/*
 * Fetches one payment through PaymentApi.GetPayment and returns it as the caller's Payment type.
 * Process builds a Configuration from the input's invocation context and stores it in conf. It
 * then passes the context values together with the payment and customer identifiers read from the
 * input; no request body is built. WrapResponse, which reads conf, converts the reply data into a
 * Payment, and the result is given the response headers and the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetPaymentHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetPaymentHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public GetPaymentHandler() {
        }

        public Payment Process(Payment payment)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(payment));
            Payment oPayment = null;
            
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = payment.GetInvocationContext().GetSecret(),
                BasePath = payment.GetApiEndPoint(),
                ClientApiKey = payment.GetInvocationContext().GetApiKey(),
                Algorithm = payment.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new PaymentApi(conf);
            


log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = payment.GetInvocationContext().GetChannel();
            var clientKeyvar = payment.GetInvocationContext().GetClientKey();
            var productvar = payment.GetInvocationContext().GetProduct();
            var timestampvar = payment.GetInvocationContext().GetTimestamp();
            // A timestamp is generated only when the context holds none; otherwise the caller's
            // value is sent.
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = payment.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = payment.GetInvocationContext().GetRequestorType();
            var requestorvar = payment.GetInvocationContext().GetRequestor();
            // The payment and customer identifiers are the only values taken from the payment
            // itself rather than its context. They go to GetPayment as separate arguments.
            var iDPAYMENTvar = payment.GetID_PAYMENT();
            var iDCUSTOMERvar = payment.GetID_CUSTOMER();
            var xOPAYHeadersvar = payment.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = payment.GetInvocationContext().GetTraceId();

            


var apiResponse = apiInstance.GetPayment(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, iDPAYMENTvar, iDCUSTOMERvar, xOPAYHeadersvar, traceIdvar);
            oPayment = WrapResponse(apiResponse.Data);
            // An empty Payment stands in when the converted data is null, so the status code and
            // headers still reach the caller.
            if(oPayment == null) oPayment = new Payment(null);
            oPayment.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oPayment.SetHttpStatusCode(apiResponse.StatusCode);
            return oPayment;
        }
     
       /// <summary>
       /// Converts the response model into Payment by a serialize-then-deserialize round trip
       /// through conf.ApiClient, so it relies on Process having set conf.
       /// </summary>
       private Payment WrapResponse(PaymentResponse PaymentResponse)
        {
            var serializedData = conf.ApiClient.Serialize(PaymentResponse);
            return (Payment) conf.ApiClient.DeserializeString(serializedData, typeof(Payment));
        }
    }
}
