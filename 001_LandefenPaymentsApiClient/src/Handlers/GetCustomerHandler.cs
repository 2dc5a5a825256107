/*
 * Fetches a customer and returns it as a Customer model. Process builds a new Configuration from
 * the model's invocation context and endpoint and keeps it in conf. It then reads the header
 * values and the customer id and calls CustomerApi.GetCustomer with no request body. The
 * CustomerResponse is converted into a Customer that carries the response headers, wrapped as an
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
    /// Handler class for getCustomer
    /// </summary>
    public class GetCustomerHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<GetCustomerHandler>();
        /// <summary>
        /// Process sets this at the start of each call, and WrapResponse reads conf.ApiClient from
        /// it. WrapResponse therefore only works after Process has assigned it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public GetCustomerHandler()
        {

        }
        /// <summary>
        /// process getCustomer request
        /// </summary>
        /// <param name="Customer">getCustomer clash model</param>
        /// <returns>updated Customer clash model</returns>
        public Customer Process(Customer customer)
        {
            string jSONCustomerbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(customer));
            Customer customerResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customer.GetInvocationContext().GetSecret(),
                BasePath = customer.GetApiEndPoint(),
                ClientApiKey = customer.GetInvocationContext().GetApiKey(),
                Algorithm = customer.GetInvocationContext().GetAuthScheme()
            };

            CustomerApi apiInstance = new CustomerApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = customer.GetInvocationContext().GetChannel();
            var ClientKey = customer.GetInvocationContext().GetClientKey();
            var Product = customer.GetInvocationContext().GetProduct();
            var Timestamp = customer.GetInvocationContext().GetTimestamp();
            // If the context has no timestamp, CommonUtil.GetTimeStamp provides one. Otherwise the
            // context value is used.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = customer.GetInvocationContext().GetRequestorType();
            var Requestor = customer.GetInvocationContext().GetRequestor();
            var IdCustomer = customer.GetID_CUSTOMER();
            var XopayHeaders = customer.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = customer.GetInvocationContext().GetTraceId();
            

            // No body is sent. The customer is selected by IdCustomer alongside the context header
            // values.
            ApiResponse<CustomerResponse> response = apiInstance.GetCustomer(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdCustomer, XopayHeaders, TraceId);
            customerResp = WrapResponse(response.Data);
            // If the conversion yields null, an empty Customer is created so the headers and
            // status code can still be attached.
            if (customerResp == null) customerResp = new Customer(null);
            customerResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            customerResp.SetHttpStatusCode(response.StatusCode);
            return customerResp;
        }


        
        /// <summary>
        /// Converts by serializing the CustomerResponse with conf.ApiClient and reading the text
        /// back as a Customer. Fields carry over according to the serialized shapes of both types.
        /// </summary>
        private Customer WrapResponse(CustomerResponse CustomerResponse)
        {
            string strCustomerResponse = conf.ApiClient.Serialize(CustomerResponse);
            return (Customer)conf.ApiClient.DeserializeString(strCustomerResponse, typeof(Customer));
        }
    }
}
