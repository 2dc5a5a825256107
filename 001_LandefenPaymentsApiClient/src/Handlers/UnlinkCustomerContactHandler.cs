/*
 * Unlinks a customer contact through the payments API and returns only the outcome metadata.
 * Process builds a Configuration from the contact's invocation context and endpoint and keeps it
 * in conf. It then reads the header values, and PopulateBody turns the whole contact into an
 * UnlinkCustomerContactRequest body. No ID is passed separately, so the body is the only place the
 * request identifies what to unlink. The response headers and status code are placed on a new
 * CustomerContact, and no response data is read.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UnlinkCustomerContactHandler : Wrappers.Base
    {   
        public UnlinkCustomerContactHandler()
        {
        }

        public CustomerContact Process(CustomerContact customerContact)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(customerContact));            
            CustomerContact RCustomerContact = null;    
            // PopulateBody serializes through conf.ApiClient, so conf has to be assigned before
            // the body is built.
            conf = new Configuration{
                ClientSigKey = customerContact.GetInvocationContext().GetSecret(),
                BasePath = customerContact.GetApiEndPoint(),
                ClientApiKey = customerContact.GetInvocationContext().GetApiKey(),
                Algorithm = customerContact.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new CustomerApi(conf);
            // Logged before the call is attempted, including when the key is null.
            log.Info("IdempotentRequestKey ==>> " + customerContact.GetInvocationContext().GetIdempotentRequestKey());
            string channel = customerContact.GetInvocationContext().GetChannel();
            string ClientKey = customerContact.GetInvocationContext().GetClientKey();
            string Product = customerContact.GetInvocationContext().GetProduct();
            string timestamp = customerContact.GetInvocationContext().GetTimestamp();
            // Null is the only value that triggers the generated timestamp.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = customerContact.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = customerContact.GetInvocationContext().GetRequestorType();
            string RequestorId = customerContact.GetInvocationContext().GetRequestor();
            // Everything that identifies the contact travels in this body, because no separate ID
            // arguments follow.
            UnlinkCustomerContactRequest Body = PopulateBody (customerContact);
            string XOPAYHeaders = customerContact.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = customerContact.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.UnlinkCustomerContact(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, Body, XOPAYHeaders,TraceId);
            // The result is always a new, parameterless CustomerContact. Its only state is the
            // header-derived context and the status code set on the next two lines.
            if (RCustomerContact == null)
                RCustomerContact = new CustomerContact ();
            RCustomerContact.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RCustomerContact.SetHttpStatusCode(apiResponse.StatusCode);
            return RCustomerContact;
        }

        /// <summary>
        /// Builds the body by a JSON round trip from the contact to UnlinkCustomerContactRequest.
        /// Contact properties that the request type cannot read are dropped.
        /// </summary>
        private UnlinkCustomerContactRequest PopulateBody(CustomerContact CustomerContact)
        {
            string json = conf.ApiClient.Serialize(CustomerContact);
            return (UnlinkCustomerContactRequest) conf.ApiClient.DeserializeString(json, typeof(UnlinkCustomerContactRequest));
        }

        /// <summary>
        /// Per-call configuration that Process sets and PopulateBody reads.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<UnlinkCustomerContactHandler>();
    }
}
