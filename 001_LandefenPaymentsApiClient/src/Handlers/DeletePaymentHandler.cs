/*
 * Deletes a payment through the payment API and reports the outcome as a Payment object. Process
 * sets conf from the payment's invocation context, then builds the request body, calls
 * DeletePayment and converts the reply. The two helpers use conf's ApiClient, so they only work
 * after Process has assigned it. The reply arrives as a DeleteResponse and is copied into a
 * Payment by serializing and deserializing, so only values with JSON names that Payment shares
 * survive. The response headers and status code are attached to the returned object.
 */
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers {
    public class DeletePaymentHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<DeletePaymentHandler>();
        /// <summary>
        /// Per-call configuration, replaced on each Process call and used by PopulateBody and
        /// WrapResponse.
        /// </summary>
        Configuration conf = null;

        public DeletePaymentHandler() {
        }

        public Payment Process(Payment payment)
        { 
            string message = JsonConvert.SerializeObject(payment);
            message = CommonUtil.MaskData(message);
            Payment result = null;
            // Every request is configured from the caller's own key, endpoint and signing
            // settings.
            conf = new Configuration()
            {
                ClientSigKey= payment.GetInvocationContext().GetSecret(),
                BasePath =  payment.GetApiEndPoint(),
                ClientApiKey = payment.GetInvocationContext().GetApiKey(),
                Algorithm = payment.GetInvocationContext().GetAuthScheme()
            };
            PaymentApi apiInstance = new PaymentApi(conf);
                log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = payment.GetInvocationContext().GetChannel();
                        string clientKey = payment.GetInvocationContext().GetClientKey();
                        string product = payment.GetInvocationContext().GetProduct();
                        string timestamp = payment.GetInvocationContext().GetTimestamp();
                        // A generated timestamp is used only when the context supplies none, and
                        // it is not stored back.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = payment.GetInvocationContext().GetRequestorType();
                        string requestor = payment.GetInvocationContext().GetRequestor();
                        // The payment ID and customer ID go to the API as their own arguments.
                        string iDPAYMENT = payment.GetID_PAYMENT();
                        string iDCUSTOMER = payment.GetID_CUSTOMER();
                        DeletePaymentRequest deletePaymentRequest = PopulateBody(payment);
                        string xOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = payment.GetInvocationContext().GetTraceId();
                        // Exceptions from the API call are not caught and reach the caller.
                        ApiResponse<DeleteResponse> resp = apiInstance.DeletePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, iDPAYMENT, iDCUSTOMER, deletePaymentRequest, xOPAYHeaders, traceId);
                        result = WrapResponse(resp.Data);
                        // An empty Payment is substituted so headers and status can always be set.
                        if(result == null)
                            result = new Payment(null);
                        // The reply's headers are exposed to callers through the result's
                        // invocation context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// Conversion from Payment to DeletePaymentRequest keeps only the properties whose JSON
        /// names the request type declares.
        /// </summary>
        private DeletePaymentRequest PopulateBody(Payment Payment) {
            string strPayment = conf.ApiClient.Serialize(Payment);
            return (DeletePaymentRequest) conf.ApiClient.DeserializeString(strPayment, typeof(DeletePaymentRequest));
        }    

        /// <summary>
        /// A DeleteResponse is turned into a Payment, so response fields with no matching JSON name
        /// on Payment are not carried over.
        /// </summary>
        private Payment WrapResponse(DeleteResponse DeleteResponse) {
            string strDeleteResponse = conf.ApiClient.Serialize(DeleteResponse);            
            return (Payment) conf.ApiClient.DeserializeString(strDeleteResponse, typeof(Payment));
        }    

    }

}
