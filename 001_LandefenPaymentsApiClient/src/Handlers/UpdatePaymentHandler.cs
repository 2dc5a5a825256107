/*
 * Updates a payment through PaymentApi.UpdatePayment and returns the result as a Payment. Process
 * stores in conf a Configuration built from the input's invocation context. It reads the payment
 * and customer identifiers from the input and converts the same input into an UpdatePaymentRequest
 * body. WrapResponse turns the response data into a Payment, which is then given the response
 * headers and HTTP status code; both converters rely on conf being set.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UpdatePaymentHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<UpdatePaymentHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public UpdatePaymentHandler() {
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
            // The caller's timestamp is used if present; otherwise CommonUtil.GetTimeStamp
            // supplies one.
            var timestampvar = payment.GetInvocationContext().GetTimestamp();
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = payment.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = payment.GetInvocationContext().GetRequestorType();
            var requestorvar = payment.GetInvocationContext().GetRequestor();
            // The identifiers come from the payment itself, while every other argument except the
            // body comes from its invocation context.
            var iDPAYMENTvar = payment.GetID_PAYMENT();
            var iDCUSTOMERvar = payment.GetID_CUSTOMER();
            // This must stay after the conf assignment, because PopulateBody serializes the whole
            // Payment through conf.ApiClient and reads it back as UpdatePaymentRequest.
            var updatePaymentRequestvar = PopulateBody(payment);
            var xOPAYHeadersvar = payment.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = payment.GetInvocationContext().GetTraceId();

            


var apiResponse = apiInstance.UpdatePayment(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, iDPAYMENTvar, iDCUSTOMERvar, updatePaymentRequestvar, xOPAYHeadersvar, traceIdvar);
            oPayment = WrapResponse(apiResponse.Data);
            // A Payment built with a null argument stands in when conversion yields null, so the
            // status code still reaches the caller.
            if(oPayment == null) oPayment = new Payment(null);
            oPayment.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oPayment.SetHttpStatusCode(apiResponse.StatusCode);
            return oPayment;
        }
     
        /// <summary>
        /// Properties carry over by matching serialized names, and the cast assumes the
        /// deserializer returns an UpdatePaymentRequest.
        /// </summary>
        private UpdatePaymentRequest PopulateBody(Payment Payment)
        {
            var serializedData = conf.ApiClient.Serialize(Payment);
            return (UpdatePaymentRequest) conf.ApiClient.DeserializeString(serializedData, typeof(UpdatePaymentRequest));
        }
     
       private Payment WrapResponse(PaymentResponse PaymentResponse)
        {
            var serializedData = conf.ApiClient.Serialize(PaymentResponse);
            return (Payment) conf.ApiClient.DeserializeString(serializedData, typeof(Payment));
        }
    }
}
