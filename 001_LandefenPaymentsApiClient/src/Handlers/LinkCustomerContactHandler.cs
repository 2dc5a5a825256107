/*
 * Links a customer contact through CustomerApi.LinkCustomerContact and hands the outcome back as a
 * CustomerContact. Process stores a Configuration built from the input's invocation context in
 * conf. It converts the whole input into a LinkCustomerContactRequest body and sends it together
 * with the context values. The response data is converted back into a CustomerContact, which then
 * carries the response headers as its invocation context and the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class LinkCustomerContactHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<LinkCustomerContactHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public LinkCustomerContactHandler() {
        }

        public CustomerContact Process(CustomerContact customerContact)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customerContact));
            CustomerContact oCustomerContact = null;
            
            // Secret, API key, auth scheme and base path all come from the input, so this
            // instance's conf reflects whichever call ran last.
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customerContact.GetInvocationContext().GetSecret(),
                BasePath = customerContact.GetApiEndPoint(),
                ClientApiKey = customerContact.GetInvocationContext().GetApiKey(),
                Algorithm = customerContact.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new CustomerApi(conf);
            


log.Info("IdempotentRequestKey ==>> " + customerContact.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = customerContact.GetInvocationContext().GetChannel();
            var clientKeyvar = customerContact.GetInvocationContext().GetClientKey();
            var productvar = customerContact.GetInvocationContext().GetProduct();
            var timestampvar = customerContact.GetInvocationContext().GetTimestamp();
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = customerContact.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = customerContact.GetInvocationContext().GetRequestorType();
            var requestorvar = customerContact.GetInvocationContext().GetRequestor();
            // This line depends on conf being set above. The body is derived from the same object
            // that supplied the context values, so both share one source.
            var linkCustomerContactRequestvar = PopulateBody(customerContact);
            var xOPAYHeadersvar = customerContact.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = customerContact.GetInvocationContext().GetTraceId();

            


var apiResponse = apiInstance.LinkCustomerContact(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, linkCustomerContactRequestvar, xOPAYHeadersvar, traceIdvar);
            oCustomerContact = WrapResponse(apiResponse.Data);
            // Unlike the payment handlers, the fallback here uses the parameterless constructor.
            // It lets headers and status be attached even when no data comes back as an object.
            if(oCustomerContact == null) oCustomerContact = new CustomerContact();
            oCustomerContact.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oCustomerContact.SetHttpStatusCode(apiResponse.StatusCode);
            return oCustomerContact;
        }
     
        /// <summary>
        /// The round trip through the API client's serializer copies the properties whose
        /// serialized names match LinkCustomerContactRequest. The result is cast, so the
        /// deserializer must return that type.
        /// </summary>
        private LinkCustomerContactRequest PopulateBody(CustomerContact CustomerContact)
        {
            var serializedData = conf.ApiClient.Serialize(CustomerContact);
            return (LinkCustomerContactRequest) conf.ApiClient.DeserializeString(serializedData, typeof(LinkCustomerContactRequest));
        }
     
       private CustomerContact WrapResponse(CustomerContactResponse CustomerContactResponse)
        {
            var serializedData = conf.ApiClient.Serialize(CustomerContactResponse);
            return (CustomerContact) conf.ApiClient.DeserializeString(serializedData, typeof(CustomerContact));
        }
    }
}
