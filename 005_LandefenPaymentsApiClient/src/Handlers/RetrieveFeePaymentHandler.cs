/*
 * Retrieves a single fee payment through PaymentApi.RetrieveFeePayment. Process takes the fee ID
 * and customer ID from the Wrappers.FeePayment and builds a Configuration from its invocation
 * context into conf. It sends only the header values and those two IDs, with no body or content
 * type. WrapResponse converts the PaymentResponse into a Wrappers.FeePayment, and the reply
 * headers and HTTP status code are set on it before it is returned.
 */
using Newtonsoft.Json;
using System;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Util;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json.Linq;
using Landefen.PaymentsApi.Client.Connections;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{
    /// <summary>
    /// Handler class for the method : Payments RetrieveFeePayment.
    /// </summary>
    public class RetrieveFeePaymentHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveFeePaymentHandler>();

        /// <summary>
        /// Handles the API operation Retrieve a fee payment (Payment-RetrieveFeePayment)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="feePayment">Wrapper class of Payment Object</param>
        public Wrappers.FeePayment Process(Wrappers.FeePayment feePayment)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(feePayment));
            Wrappers.FeePayment feePaymentResp = null;
            // A fresh Configuration replaces conf on each call. WrapResponse and WrapHeaders below
            // read it, so it must be set before them.
            conf = new Configuration()
            {
                ClientSigKey = feePayment.GetInvocationContext().GetSecret(),
                BasePath = feePayment.GetApiEndPoint(),
                ClientApiKey = feePayment.GetInvocationContext().GetApiKey(),
                Algorithm = feePayment.GetInvocationContext().GetAuthScheme()
            };
            PaymentApi paymentApi = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + feePayment.GetInvocationContext().GetIdempotentRequestKey());
            var channel = feePayment.GetInvocationContext().GetChannel();
            var clientKey = feePayment.GetInvocationContext().GetClientKey();
            var product = feePayment.GetInvocationContext().GetProduct();
            var timeStamp = feePayment.GetInvocationContext().GetTimestamp();
            // Substitutes CommonUtil.GetTimeStamp when the context has no timestamp.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = feePayment.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = feePayment.GetInvocationContext().GetRequestorType();
            var requestor = feePayment.GetInvocationContext().GetRequestor();
            var authorization = feePayment.GetInvocationContext().GetAuthorization();
            var iDFEE = feePayment.GetID_FEE();
            var iDCUSTOMER = feePayment.GetID_CUSTOMER();
            var xopayHeaders = feePayment.GetInvocationContext().GetXOPAYHeaders();
            var traceId = feePayment.GetInvocationContext().GetTraceId();            
            // Order matters: the fee ID comes before the customer ID, matching the parameter order
            // of RetrieveFeePayment.
            ApiResponse<PaymentResponse> apiResponse = paymentApi.RetrieveFeePayment(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, requestor, authorization, iDFEE, iDCUSTOMER, xopayHeaders, traceId);            
            feePaymentResp = WrapResponse(apiResponse.Data);
            // When the conversion produces null, an empty FeePayment is built with a null
            // argument, so the status and headers still have an object to be set on.
            if (feePaymentResp == null)
                feePaymentResp = new Wrappers.FeePayment(null);
            feePaymentResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            feePaymentResp.SetHttpStatusCode(apiResponse.StatusCode);
            return feePaymentResp;
        }
        /// <summary>
        /// Serializes the general PaymentResponse and reads it back as a FeePayment, so only fields
        /// named alike in both types are copied.
        /// </summary>
        private Wrappers.FeePayment WrapResponse(Models.PaymentResponse PaymentResponse)
        {
            string strPaymentResponse = conf.ApiClient.Serialize(PaymentResponse);
            return (Wrappers.FeePayment)conf.ApiClient.DeserializeString(strPaymentResponse, typeof(Wrappers.FeePayment));
        }        
        private Configuration conf = null;
    }
}
