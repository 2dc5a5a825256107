/*
 * Sends a create-payment-authorization request and turns the reply back into the caller's
 * PaymentAuthorization type. Process builds a fresh Configuration from the input's invocation
 * context and stores it in the conf field. It then reads the context values, converts the input
 * into the request body and calls PaymentAuthorizationApi. The reply data is converted back into a
 * PaymentAuthorization, which is given the response headers as its invocation context and the HTTP
 * status code. PopulateBody and WrapResponse both read conf, so they work only after Process has
 * set it.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class CreatePaymentAuthorizationHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreatePaymentAuthorizationHandler>();
        
        /// <summary>
        /// Each Process call sets this anew, and PopulateBody and WrapResponse read it. It stays
        /// null until the first call, so those helpers depend on Process assigning it first.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public CreatePaymentAuthorizationHandler() {
        }

        public PaymentAuthorization Process(PaymentAuthorization paymentAuthorization)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(paymentAuthorization));
            PaymentAuthorization oPaymentAuthorization = null;
            
            // Secret, base path, API key and auth scheme all come from the input object, so each
            // call can target a different endpoint or key with the same handler instance.
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = paymentAuthorization.GetInvocationContext().GetSecret(),
                BasePath = paymentAuthorization.GetApiEndPoint(),
                ClientApiKey = paymentAuthorization.GetInvocationContext().GetApiKey(),
                Algorithm = paymentAuthorization.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new PaymentAuthorizationApi(conf);
            


log.Info("IdempotentRequestKey ==>> " + paymentAuthorization.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = paymentAuthorization.GetInvocationContext().GetChannel();
            var clientKeyvar = paymentAuthorization.GetInvocationContext().GetClientKey();
            var productvar = paymentAuthorization.GetInvocationContext().GetProduct();
            var timestampvar = paymentAuthorization.GetInvocationContext().GetTimestamp();
            // When the context has no timestamp, CommonUtil.GetTimeStamp fills it in, so the
            // request always carries one; a timestamp given in the context is passed through
            // unchanged.
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = paymentAuthorization.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = paymentAuthorization.GetInvocationContext().GetRequestorType();
            var requestorvar = paymentAuthorization.GetInvocationContext().GetRequestor();
            // This must follow the Configuration assignment above, because PopulateBody uses
            // conf.ApiClient to convert the input.
            var createPaymentAuthorizationRequestvar = PopulateBody(paymentAuthorization);
            var xOPAYHeadersvar = paymentAuthorization.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = paymentAuthorization.GetInvocationContext().GetTraceId();

            


var apiResponse = apiInstance.CreatePaymentAuthorization(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, createPaymentAuthorizationRequestvar, xOPAYHeadersvar, traceIdvar);
            oPaymentAuthorization = WrapResponse(apiResponse.Data);
            // If converting the response data yields null, an empty PaymentAuthorization is
            // created so the headers and status code can still be returned.
            if(oPaymentAuthorization == null) oPaymentAuthorization = new PaymentAuthorization(null);
            oPaymentAuthorization.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oPaymentAuthorization.SetHttpStatusCode(apiResponse.StatusCode);
            return oPaymentAuthorization;
        }
     
        /// <summary>
        /// Maps the caller's model onto the request model by serializing it with the API client's
        /// serializer and deserializing the text as CreatePaymentAuthorizationRequest. Properties
        /// carry over where their serialized names match.
        /// </summary>
        private CreatePaymentAuthorizationRequest PopulateBody(PaymentAuthorization PaymentAuthorization)
        {
            var serializedData = conf.ApiClient.Serialize(PaymentAuthorization);
            return (CreatePaymentAuthorizationRequest) conf.ApiClient.DeserializeString(serializedData, typeof(CreatePaymentAuthorizationRequest));
        }
     
       private PaymentAuthorization WrapResponse(PaymentAuthorizationResponse PaymentAuthorizationResponse)
        {
            var serializedData = conf.ApiClient.Serialize(PaymentAuthorizationResponse);
            return (PaymentAuthorization) conf.ApiClient.DeserializeString(serializedData, typeof(PaymentAuthorization));
        }
    }
}
