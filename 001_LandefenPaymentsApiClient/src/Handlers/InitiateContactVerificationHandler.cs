/*
 * Starts contact verification for a customer contact and returns only the reply's metadata.
 * Process builds a new Configuration from the model's invocation context and endpoint and stores
 * it in conf. It then converts the model into an InitiateContactVerificationRequest body and calls
 * CustomerApi.InitiateContactVerification. The response body is typed as object and is not read.
 * The returned CustomerContact is new and holds just the response headers, wrapped as an
 * invocation context, and the HTTP status code.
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
    /// Handler class for initiateContactVerification
    /// </summary>
    public class InitiateContactVerificationHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<InitiateContactVerificationHandler>();
        /// <summary>
        /// Process assigns this at the start of each call, and PopulateBody reads conf.ApiClient
        /// from it. The body conversion therefore works only after Process has set it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public InitiateContactVerificationHandler()
        {

        }
        /// <summary>
        /// process initiateContactVerification request
        /// </summary>
        /// <param name="CustomerContact">initiateContactVerification clash model</param>
        /// <returns>updated CustomerContact clash model</returns>
        public CustomerContact Process(CustomerContact customerContact)
        {
            string jSONCustomerContactbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(customerContact));
            CustomerContact customerContactResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customerContact.GetInvocationContext().GetSecret(),
                BasePath = customerContact.GetApiEndPoint(),
                ClientApiKey = customerContact.GetInvocationContext().GetApiKey(),
                Algorithm = customerContact.GetInvocationContext().GetAuthScheme()
            };

            CustomerApi apiInstance = new CustomerApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerContact.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = customerContact.GetInvocationContext().GetChannel();
            var ClientKey = customerContact.GetInvocationContext().GetClientKey();
            var Product = customerContact.GetInvocationContext().GetProduct();
            var Timestamp = customerContact.GetInvocationContext().GetTimestamp();
            // When the context has no timestamp, CommonUtil.GetTimeStamp supplies one. A timestamp
            // that is set is passed through.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = customerContact.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = customerContact.GetInvocationContext().GetRequestorType();
            var Requestor = customerContact.GetInvocationContext().GetRequestor();
            // This must follow the conf assignment, because PopulateBody serializes through
            // conf.ApiClient.
            var Body = PopulateBody(customerContact);
            var XopayHeaders = customerContact.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = customerContact.GetInvocationContext().GetTraceId();
            

            // Unlike the identifier-based calls, no path id is passed. The target contact is
            // described entirely by Body.
            ApiResponse<object> response = apiInstance.InitiateContactVerification(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, Body, XopayHeaders, TraceId);
            // customerContactResp is still null at this point, so a fresh CustomerContact is
            // created on every call. None of the input model's fields reach the result.
            if (customerContactResp == null) customerContactResp = new CustomerContact();
            customerContactResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            customerContactResp.SetHttpStatusCode(response.StatusCode);
            return customerContactResp;
        }


        /// <summary>
        /// Converts the model into the request type by serializing it with conf.ApiClient and
        /// deserializing the text as InitiateContactVerificationRequest. The mapping rests on the
        /// two types' serialized shapes.
        /// </summary>
        private InitiateContactVerificationRequest PopulateBody (CustomerContact CustomerContact)
        {
            string strCustomerContact = conf.ApiClient.Serialize(CustomerContact);
            return (InitiateContactVerificationRequest)conf.ApiClient.DeserializeString(strCustomerContact, typeof(InitiateContactVerificationRequest));
        }
    }
}
