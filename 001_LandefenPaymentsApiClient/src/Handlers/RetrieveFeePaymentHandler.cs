/*
 * Retrieves a fee payment and returns it as a FeePayment model. Process builds a new Configuration
 * from the model's invocation context and endpoint and stores it in conf. It then reads the header
 * values plus the fee and customer identifiers and calls PaymentApi.RetrieveFeePayment with no
 * body. The PaymentResponse is converted into a FeePayment carrying the response headers, wrapped
 * as an invocation context, and the HTTP status code.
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
    /// Handler class for retrieveFeePayment
    /// </summary>
    public class RetrieveFeePaymentHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveFeePaymentHandler>();
        /// <summary>
        /// Process assigns this at the start of each call, and WrapResponse reads conf.ApiClient.
        /// WrapResponse depends on Process having set it first.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public RetrieveFeePaymentHandler()
        {

        }
        /// <summary>
        /// process retrieveFeePayment request
        /// </summary>
        /// <param name="FeePayment">retrieveFeePayment clash model</param>
        /// <returns>updated FeePayment clash model</returns>
        public FeePayment Process(FeePayment feePayment)
        {
            string jSONFeePaymentbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(feePayment));
            FeePayment feePaymentResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = feePayment.GetInvocationContext().GetSecret(),
                BasePath = feePayment.GetApiEndPoint(),
                ClientApiKey = feePayment.GetInvocationContext().GetApiKey(),
                Algorithm = feePayment.GetInvocationContext().GetAuthScheme()
            };

            PaymentApi apiInstance = new PaymentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + feePayment.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = feePayment.GetInvocationContext().GetChannel();
            var ClientKey = feePayment.GetInvocationContext().GetClientKey();
            var Product = feePayment.GetInvocationContext().GetProduct();
            var Timestamp = feePayment.GetInvocationContext().GetTimestamp();
            // If the context has no timestamp, CommonUtil.GetTimeStamp supplies one. Otherwise the
            // context value is sent.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = feePayment.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = feePayment.GetInvocationContext().GetRequestorType();
            var Requestor = feePayment.GetInvocationContext().GetRequestor();
            var IdFee = feePayment.GetID_FEE();
            var IdCustomer = feePayment.GetID_CUSTOMER();
            var XopayHeaders = feePayment.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = feePayment.GetInvocationContext().GetTraceId();
            

            // IdFee and IdCustomer together select the payment, and no body is sent.
            ApiResponse<PaymentResponse> response = apiInstance.RetrieveFeePayment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdFee, IdCustomer, XopayHeaders, TraceId);
            feePaymentResp = WrapResponse(response.Data);
            // A null conversion result is replaced by a FeePayment built with a null argument, so
            // the headers and status code can still be attached.
            if (feePaymentResp == null) feePaymentResp = new FeePayment(null);
            feePaymentResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            feePaymentResp.SetHttpStatusCode(response.StatusCode);
            return feePaymentResp;
        }


        
        /// <summary>
        /// Serializes the PaymentResponse with conf.ApiClient and reads the text back as a
        /// FeePayment, so the mapping follows the two types' serialized shapes.
        /// </summary>
        private FeePayment WrapResponse(PaymentResponse PaymentResponse)
        {
            string strPaymentResponse = conf.ApiClient.Serialize(PaymentResponse);
            return (FeePayment)conf.ApiClient.DeserializeString(strPaymentResponse, typeof(FeePayment));
        }
    }
}
