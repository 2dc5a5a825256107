/*
 * Updates a customer through the payments API and returns the updated customer along with the
 * response metadata. Process builds a Configuration from the input's context and endpoint into
 * conf and reads the header values and customer ID. PopulateBody then converts the input into an
 * UpdateCustomerRequest, reshaping the customer accounts on the way. After the call, WrapResponse
 * converts the CustomerResponse into a Customer, and the response headers and status code are set
 * on it. Both helpers go through conf.ApiClient, so they depend on Process having set conf first.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UpdateCustomerHandler : Wrappers.Base
    {   
        public UpdateCustomerHandler()
        {
        }

        public Customer Process(Customer customer)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(customer));            
            Customer RCustomer = null;    
            // PopulateBody and WrapResponse both use this configuration's serializer, so this
            // assignment must come first.
            conf = new Configuration{
                ClientSigKey = customer.GetInvocationContext().GetSecret(),
                BasePath = customer.GetApiEndPoint(),
                ClientApiKey = customer.GetInvocationContext().GetApiKey(),
                Algorithm = customer.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new CustomerApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());
            string channel = customer.GetInvocationContext().GetChannel();
            string ClientKey = customer.GetInvocationContext().GetClientKey();
            string Product = customer.GetInvocationContext().GetProduct();
            string timestamp = customer.GetInvocationContext().GetTimestamp();
            // A generated timestamp replaces only a null one. An empty string is sent as given.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = customer.GetInvocationContext().GetRequestorType();
            string RequestorId = customer.GetInvocationContext().GetRequestor();
            // The customer ID is passed as its own argument in addition to appearing in the body
            // built from the same object.
            string NumIDCustomer = customer.GetID_CUSTOMER();
            UpdateCustomerRequest Body = PopulateBody (customer);
            string XOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = customer.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.UpdateCustomer(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDCustomer, Body, XOPAYHeaders,TraceId);
            RCustomer = WrapResponse(apiResponse.Data);
            // An empty Customer is used when WrapResponse gives null, so the return always carries
            // headers and status.
            if (RCustomer == null)
                RCustomer = new Customer (null);
            RCustomer.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RCustomer.SetHttpStatusCode(apiResponse.StatusCode);
            return RCustomer;
        }

        /// <summary>
        /// Starts from a plain JSON serialization of the customer. It rewrites the accounts only
        /// when both the accounts wrapper and its list are non-null, otherwise that first JSON
        /// becomes the body as is.
        /// </summary>
        private UpdateCustomerRequest PopulateBody(Customer Customer)
        {
            string json = conf.ApiClient.Serialize(Customer);
            JObject json_customer = new JObject();
            if (Customer.GetCustomerAccounts() != null && Customer.GetCustomerAccounts().GetList() != null)
            {
                // Precondition: the serialized customer must contain a customer_accounts property.
                // Property returns null when the name is absent, and calling Remove on that null
                // throws a NullReferenceException.
                json_customer = JObject.Parse(json);
                json_customer.Property("customer_accounts").Remove();
                // Replaces whatever the wrapper serialized to with its list alone as a JSON array.
                // For example, a customer holding two accounts ends up with customer_accounts set
                // to a two-element array.
                string json_accounts = conf.ApiClient.Serialize(Customer.GetCustomerAccounts().GetList());
                JArray array = JArray.Parse(json_accounts);
                json_customer.Add("customer_accounts", array);
                // The edited JObject is serialized again, and that text replaces the original JSON
                // before deserialization.
                json = conf.ApiClient.Serialize(json_customer);
            }
            return (UpdateCustomerRequest) conf.ApiClient.DeserializeString(json, typeof(UpdateCustomerRequest));
        }

        /// <summary>
        /// A JSON round trip from CustomerResponse to Customer. Only the properties Customer can
        /// read are kept.
        /// </summary>
        private Customer WrapResponse(CustomerResponse CustomerResponse)
        {
            string json = conf.ApiClient.Serialize(CustomerResponse);
            return (Customer) conf.ApiClient.DeserializeString(json, typeof(Customer));
        }

        /// <summary>
        /// Per-call state that Process sets and both PopulateBody and WrapResponse read.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<UpdateCustomerHandler>();
    }
}
