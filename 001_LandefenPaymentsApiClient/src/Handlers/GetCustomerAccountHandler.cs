/*
 * Fetches one customer account from the payments API and returns it together with the response
 * metadata. Process builds a Configuration from the input's invocation context and endpoint and
 * keeps it in conf. It then passes the header values, the customer account ID and the customer ID
 * to CustomerAccountApi.GetCustomerAccount, with no request body. WrapResponse converts the
 * returned CustomerAccountResponse into a CustomerAccount through conf's serializer. The response
 * headers and status code are then set on that object.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class GetCustomerAccountHandler : Wrappers.Base
    {   
        public GetCustomerAccountHandler()
        {
        }

        public CustomerAccount Process(CustomerAccount customerAccount)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccount));            
            CustomerAccount RCustomerAccount = null;    
            // Must run before WrapResponse and the header wrapping, since both read
            // conf.ApiClient.
            conf = new Configuration{
                ClientSigKey = customerAccount.GetInvocationContext().GetSecret(),
                BasePath = customerAccount.GetApiEndPoint(),
                ClientApiKey = customerAccount.GetInvocationContext().GetApiKey(),
                Algorithm = customerAccount.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new CustomerAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerAccount.GetInvocationContext().GetIdempotentRequestKey());
            string channel = customerAccount.GetInvocationContext().GetChannel();
            string ClientKey = customerAccount.GetInvocationContext().GetClientKey();
            string Product = customerAccount.GetInvocationContext().GetProduct();
            string timestamp = customerAccount.GetInvocationContext().GetTimestamp();
            // Null is the only case replaced by a generated value. Any other timestamp from the
            // input is forwarded as is.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = customerAccount.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = customerAccount.GetInvocationContext().GetRequestorType();
            string RequestorId = customerAccount.GetInvocationContext().GetRequestor();
            // Both IDs come from the input object rather than its invocation context. They are
            // passed to the API as two separate arguments.
            string NumIDCustomerAccount = customerAccount.GetID_CUSTOMER_ACCOUNT();
            string NumIDCustomer = customerAccount.GetID_CUSTOMER();
            string XOPAYHeaders = customerAccount.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = customerAccount.GetInvocationContext().GetTraceId();
            var apiResponse = apiInstance.GetCustomerAccount(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, NumIDCustomerAccount, NumIDCustomer, XOPAYHeaders,TraceId);
            // The response data is converted into the caller's CustomerAccount type.
            RCustomerAccount = WrapResponse(apiResponse.Data);
            // If the conversion yields null, an empty CustomerAccount stands in, so the caller
            // always receives an object that carries headers and status.
            if (RCustomerAccount == null)
                RCustomerAccount = new CustomerAccount (null);
            RCustomerAccount.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RCustomerAccount.SetHttpStatusCode(apiResponse.StatusCode);
            return RCustomerAccount;
        }

        /// <summary>
        /// Serializes the response and deserializes the JSON as a CustomerAccount. Only the JSON
        /// properties that CustomerAccount can read survive the conversion.
        /// </summary>
        private CustomerAccount WrapResponse(CustomerAccountResponse CustomerAccountResponse)
        {
            string json = conf.ApiClient.Serialize(CustomerAccountResponse);
            return (CustomerAccount) conf.ApiClient.DeserializeString(json, typeof(CustomerAccount));
        }

        /// <summary>
        /// Per-call configuration written at the start of Process and read later by WrapResponse.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<GetCustomerAccountHandler>();
    }
}
