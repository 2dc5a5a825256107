/*
 * Retrieves PBT enrollments for a customer and returns them as a PBTs model. Process builds a new
 * Configuration from the model's invocation context and endpoint and stores it in conf. It then
 * reads the header values, the customer id and the customer account id, and calls
 * PaymentEnrollmentApi.RetrievePBTs with no body. The PBTEnrollmentsResponse is converted into
 * PBTs, which carries the response headers, wrapped as an invocation context, and the HTTP status
 * code.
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
    /// Handler class for retrievePBTs
    /// </summary>
    public class RetrievePBTsHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrievePBTsHandler>();
        /// <summary>
        /// Process sets this at the start of each call, and WrapResponse reads conf.ApiClient from
        /// it. It must be assigned before WrapResponse runs.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public RetrievePBTsHandler()
        {

        }
        /// <summary>
        /// process retrievePBTs request
        /// </summary>
        /// <param name="PBTs">retrievePBTs clash model</param>
        /// <returns>updated PBTs clash model</returns>
        public PBTs Process(PBTs pBTs)
        {
            string jSONPBTsbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(pBTs));
            PBTs pBTsResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = pBTs.GetInvocationContext().GetSecret(),
                BasePath = pBTs.GetApiEndPoint(),
                ClientApiKey = pBTs.GetInvocationContext().GetApiKey(),
                Algorithm = pBTs.GetInvocationContext().GetAuthScheme()
            };

            PaymentEnrollmentApi apiInstance = new PaymentEnrollmentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + pBTs.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = pBTs.GetInvocationContext().GetChannel();
            var ClientKey = pBTs.GetInvocationContext().GetClientKey();
            var Product = pBTs.GetInvocationContext().GetProduct();
            var Timestamp = pBTs.GetInvocationContext().GetTimestamp();
            // CommonUtil.GetTimeStamp fills in a timestamp when the context has none. A timestamp
            // that is set is passed through.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = pBTs.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = pBTs.GetInvocationContext().GetRequestorType();
            var Requestor = pBTs.GetInvocationContext().GetRequestor();
            var IdCustomer = pBTs.GetIdCustomer();
            var XopayHeaders = pBTs.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = pBTs.GetInvocationContext().GetTraceId();
            var IdCustomerAccount = pBTs.GetIdCustomerAccount();
            

            // Positional arguments: IdCustomerAccount is last, after TraceId, and this order must
            // match the RetrievePBTs signature.
            ApiResponse<PBTEnrollmentsResponse> response = apiInstance.RetrievePBTs(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdCustomer, XopayHeaders, TraceId, IdCustomerAccount);
            pBTsResp = WrapResponse(response.Data);
            // If the conversion yields null, an empty PBTs is created so the headers and status
            // code can still be set.
            if (pBTsResp == null) pBTsResp = new PBTs();
            pBTsResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            pBTsResp.SetHttpStatusCode(response.StatusCode);
            return pBTsResp;
        }


        
        /// <summary>
        /// Converts by serializing the response with conf.ApiClient and deserializing the text as
        /// PBTs. The result depends on the serialized shapes of both types.
        /// </summary>
        private PBTs WrapResponse(PBTEnrollmentsResponse PBTEnrollmentsResponse)
        {
            string strPBTEnrollmentsResponse = conf.ApiClient.Serialize(PBTEnrollmentsResponse);
            return (PBTs)conf.ApiClient.DeserializeString(strPBTEnrollmentsResponse, typeof(PBTs));
        }
    }
}
