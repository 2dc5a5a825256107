/*
 * Creates a customer through the customer API and returns the reply as a Customer. Process fills
 * conf from the input's invocation context before it calls PopulateBody or WrapResponse, because
 * both convert data with conf's ApiClient. The request is built by serializing the Customer and
 * deserializing it as CreateCustomerRequest. Nested customer accounts are first rewritten in the
 * JSON so they appear as a plain array. The reply model is mapped back to Customer by the same
 * serialize-and-deserialize step, and the response headers and status code are then set on it.
 */
using System.Collections.Generic;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers {
    public class CreateCustomerHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<CreateCustomerHandler>();
        /// <summary>
        /// This field is assigned at the start of each Process call. The private helpers read it,
        /// so calling them before Process would find it null.
        /// </summary>
        Configuration conf = null;

        public CreateCustomerHandler() {
        }

        public Customer Process(Customer customer)
        { 
            string message = JsonConvert.SerializeObject(customer);
            message = CommonUtil.MaskData(message);
            Customer result = null;
            // Each request builds its own configuration from the caller's signing key, endpoint,
            // API key and algorithm.
            conf = new Configuration()
            {
                ClientSigKey= customer.GetInvocationContext().GetSecret(),
                BasePath =  customer.GetApiEndPoint(),
                ClientApiKey = customer.GetInvocationContext().GetApiKey(),
                Algorithm = customer.GetInvocationContext().GetAuthScheme()
            };
            CustomerApi apiInstance = new CustomerApi(conf);
                log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = customer.GetInvocationContext().GetChannel();
                        string clientKey = customer.GetInvocationContext().GetClientKey();
                        string product = customer.GetInvocationContext().GetProduct();
                        string timestamp = customer.GetInvocationContext().GetTimestamp();
                        // When the context has no timestamp, a generated one is sent. The input
                        // object itself is left unchanged.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = customer.GetInvocationContext().GetRequestorType();
                        string requestor = customer.GetInvocationContext().GetRequestor();
                        CreateCustomerRequest createCustomerRequest = PopulateBody(customer);
                        string xOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = customer.GetInvocationContext().GetTraceId();
                        // Failures from CreateCustomer are not caught here and propagate to the
                        // caller.
                        ApiResponse<CustomerResponse> resp = apiInstance.CreateCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, createCustomerRequest, xOPAYHeaders, traceId);
                        result = WrapResponse(resp.Data);
                        // The fallback to an empty Customer ensures headers and status can be
                        // recorded even when the conversion returns null.
                        if(result == null)
                            result = new Customer(null);
                        // Callers read the reply's headers from the result's invocation context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// The accounts wrapper does not serialize as a bare list. When it and its list are both
        /// present, its JSON is replaced by the list's JSON so that customer_accounts becomes an
        /// array before conversion to the request type. When either is null, the customer is
        /// converted as it stands.
        /// </summary>
        private CreateCustomerRequest PopulateBody(Customer Customer) {
            string strCustomer = conf.ApiClient.Serialize(Customer);
            if(Customer.GetCustomerAccounts()!=null && Customer.GetCustomerAccounts().GetList()!=null) {
                JObject jobjCustomer = JObject.Parse(strCustomer);
                // This step assumes the serialized customer has a customer_accounts property.
                // JObject.Property returns null when the name is absent, and the Remove call would
                // then throw.
                jobjCustomer.Property("customer_accounts").Remove();
                        string strCustomer_accounts = conf.ApiClient.Serialize(Customer.GetCustomerAccounts().GetList());
                        JArray customer_accounts = JArray.Parse(strCustomer_accounts);
                        // The property is re-added with the same name, holding the array parsed
                        // from the list, so the request type sees it in the expected form.
                        jobjCustomer.Add("customer_accounts", customer_accounts);
                strCustomer = conf.ApiClient.Serialize(jobjCustomer);
            }
            // Only values whose JSON names exist on CreateCustomerRequest are filled in.
            return (CreateCustomerRequest) conf.ApiClient.DeserializeString(strCustomer, typeof(CreateCustomerRequest));
        }    

        /// <summary>
        /// The CustomerResponse values are copied into a Customer by matching JSON property names.
        /// </summary>
        private Customer WrapResponse(CustomerResponse CustomerResponse) {
            string strCustomerResponse = conf.ApiClient.Serialize(CustomerResponse);            
            return (Customer) conf.ApiClient.DeserializeString(strCustomerResponse, typeof(Customer));
        }    

    }

}
