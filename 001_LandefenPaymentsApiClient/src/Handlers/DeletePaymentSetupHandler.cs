/*
 * Sends a delete-payment-setup request and turns the reply into a PaymentSetup model. Process
 * builds a new Configuration from the model's invocation context and endpoint and stores it in
 * conf. It then gathers the context and identifier values, converts the model into a
 * DeletePaymentSetupRequest body and calls PaymentSetupApi.DeletePaymentSetup. The DeleteResponse
 * comes back as a PaymentSetup that carries the response headers, wrapped as an invocation
 * context, and the HTTP status code.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    /// <summary>
    /// Handler class for deletePaymentSetup
    /// </summary>
    public class DeletePaymentSetupHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<DeletePaymentSetupHandler>();
        /// <summary>
        /// Process sets this at the start of each call, and PopulateBody and WrapResponse read
        /// conf.ApiClient. It is null before the first call, so the helpers depend on Process
        /// running first. A later call on the same instance overwrites it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public DeletePaymentSetupHandler()
        {

        }
        /// <summary>
        /// process deletePaymentSetup request
        /// </summary>
        /// <param name="PaymentSetup">deletePaymentSetup clash model</param>
        /// <returns>updated PaymentSetup clash model</returns>
        public PaymentSetup Process(PaymentSetup paymentSetup)
        {
            string jSONPaymentSetupbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
            PaymentSetup paymentSetupResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(),
                BasePath = paymentSetup.GetApiEndPoint(),
                ClientApiKey = paymentSetup.GetInvocationContext().GetApiKey(),
                Algorithm = paymentSetup.GetInvocationContext().GetAuthScheme()
            };

            PaymentSetupApi apiInstance = new PaymentSetupApi(conf);
            log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = paymentSetup.GetInvocationContext().GetChannel();
            var ClientKey = paymentSetup.GetInvocationContext().GetClientKey();
            var Product = paymentSetup.GetInvocationContext().GetProduct();
            var Timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
            // A missing context timestamp is replaced by CommonUtil.GetTimeStamp. A timestamp that
            // is present is sent as is.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
            var Requestor = paymentSetup.GetInvocationContext().GetRequestor();
            var IdPaymentSetup = paymentSetup.GetID_PAYMENT_SETUP();
            var IdCustomer = paymentSetup.GetID_CUSTOMER();
            // Placed after conf is assigned, since PopulateBody needs conf.ApiClient.
            var Body = PopulateBody(paymentSetup);
            var XopayHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = paymentSetup.GetInvocationContext().GetTraceId();
            

            ApiResponse<DeleteResponse> response = apiInstance.DeletePaymentSetup(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdPaymentSetup, IdCustomer, Body, XopayHeaders, TraceId);
            paymentSetupResp = WrapResponse(response.Data);
            // If the conversion gives null, a PaymentSetup is built with a null argument so the
            // headers and status code can still be set.
            if (paymentSetupResp == null) paymentSetupResp = new PaymentSetup(null);
            paymentSetupResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            paymentSetupResp.SetHttpStatusCode(response.StatusCode);
            return paymentSetupResp;
        }


        /// <summary>
        /// Turns the model into the request type by serializing it and deserializing the text as
        /// DeletePaymentSetupRequest. Fields carry over according to the serialized shapes of the
        /// two types.
        /// </summary>
        private DeletePaymentSetupRequest PopulateBody (PaymentSetup PaymentSetup)
        {
            string strPaymentSetup = conf.ApiClient.Serialize(PaymentSetup);
            return (DeletePaymentSetupRequest)conf.ApiClient.DeserializeString(strPaymentSetup, typeof(DeletePaymentSetupRequest));
        }
        
        /// <summary>
        /// The reverse round trip, from DeleteResponse to PaymentSetup. A null result is handled by
        /// Process.
        /// </summary>
        private PaymentSetup WrapResponse(DeleteResponse DeleteResponse)
        {
            string strDeleteResponse = conf.ApiClient.Serialize(DeleteResponse);
            return (PaymentSetup)conf.ApiClient.DeserializeString(strDeleteResponse, typeof(PaymentSetup));
        }
    }
}
