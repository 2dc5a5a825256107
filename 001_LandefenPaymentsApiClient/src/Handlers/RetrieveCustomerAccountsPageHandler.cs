/*
 * Fetches one page of a customer's accounts and returns it as a CustomerAccounts model. Process
 * builds a new Configuration from the model's invocation context and endpoint and stores it in
 * conf. It then reads the header values, the customer id, the query id and the paging values, and
 * calls CustomerAccountApi.RetrieveCustomerAccountsPage. The CustomerAccountsResponse is converted
 * into CustomerAccounts, which also carries the response headers, wrapped as an invocation
 * context, and the HTTP status code.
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
    /// Handler class for retrieveCustomerAccountsPage
    /// </summary>
    public class RetrieveCustomerAccountsPageHandler : Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountsPageHandler>();
        /// <summary>
        /// Process sets this at the start of every call, and WrapResponse reads conf.ApiClient from
        /// it. WrapResponse therefore only works after Process has assigned it.
        /// </summary>
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;

        public RetrieveCustomerAccountsPageHandler()
        {

        }
        /// <summary>
        /// process retrieveCustomerAccountsPage request
        /// </summary>
        /// <param name="CustomerAccounts">retrieveCustomerAccountsPage clash model</param>
        /// <returns>updated CustomerAccounts clash model</returns>
        public CustomerAccounts Process(CustomerAccounts customerAccounts)
        {
            string jSONCustomerAccountsbeforeMask = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccounts));
            CustomerAccounts customerAccountsResp = null;
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customerAccounts.GetInvocationContext().GetSecret(),
                BasePath = customerAccounts.GetApiEndPoint(),
                ClientApiKey = customerAccounts.GetInvocationContext().GetApiKey(),
                Algorithm = customerAccounts.GetInvocationContext().GetAuthScheme()
            };

            CustomerAccountApi apiInstance = new CustomerAccountApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customerAccounts.GetInvocationContext().GetIdempotentRequestKey());

            var Channel = customerAccounts.GetInvocationContext().GetChannel();
            var ClientKey = customerAccounts.GetInvocationContext().GetClientKey();
            var Product = customerAccounts.GetInvocationContext().GetProduct();
            var Timestamp = customerAccounts.GetInvocationContext().GetTimestamp();
            // A missing context timestamp is filled by CommonUtil.GetTimeStamp. A timestamp that
            // is present is used unchanged.
            if (Timestamp == null) {
                Timestamp = CommonUtil.GetTimeStamp();
            }
            var IdempotentRequestKey = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            var RequestorType = customerAccounts.GetInvocationContext().GetRequestorType();
            var Requestor = customerAccounts.GetInvocationContext().GetRequestor();
            var IdCustomer = customerAccounts.GetID_CUSTOMER();
            // QueryId, PageSize, FromIndex and ToIndex come straight from the model. They are
            // neither checked nor adjusted here, so any range rules are left to the API.
            var QueryId = customerAccounts.GetQueryId();
            var XopayHeaders = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            var TraceId = customerAccounts.GetInvocationContext().GetTraceId();
            var PageSize = customerAccounts.GetPageSize();
            var FromIndex = customerAccounts.GetFromIndex();
            var ToIndex = customerAccounts.GetToIndex();
            

            // Arguments are positional. TraceId comes before the three paging values, so this
            // order must match the RetrieveCustomerAccountsPage signature.
            ApiResponse<CustomerAccountsResponse> response = apiInstance.RetrieveCustomerAccountsPage(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, IdCustomer, QueryId, XopayHeaders, TraceId, PageSize, FromIndex, ToIndex);
            customerAccountsResp = WrapResponse(response.Data);
            // If the conversion yields null, a parameterless CustomerAccounts is created so the
            // headers and status code can still be set.
            if (customerAccountsResp == null) customerAccountsResp = new CustomerAccounts();
            customerAccountsResp.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
            customerAccountsResp.SetHttpStatusCode(response.StatusCode);
            return customerAccountsResp;
        }


        
        /// <summary>
        /// Converts by serializing the response with conf.ApiClient and reading the text back as
        /// CustomerAccounts. Fields carry over according to the serialized shapes of both types.
        /// </summary>
        private CustomerAccounts WrapResponse(CustomerAccountsResponse CustomerAccountsResponse)
        {
            string strCustomerAccountsResponse = conf.ApiClient.Serialize(CustomerAccountsResponse);
            return (CustomerAccounts)conf.ApiClient.DeserializeString(strCustomerAccountsResponse, typeof(CustomerAccounts));
        }
    }
}
