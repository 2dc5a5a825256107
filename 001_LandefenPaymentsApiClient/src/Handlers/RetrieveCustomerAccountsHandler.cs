/*
 * Looks up a customer's accounts through CustomerAccountApi.RetrieveCustomerAccounts and returns
 * them as a CustomerAccounts object. Process stores a Configuration built from the input's
 * invocation context in conf. It then takes the customer identifier and the page size, account
 * number and status filters straight from the input; no request body is built. The response data
 * is converted into CustomerAccounts and given the response headers and HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class RetrieveCustomerAccountsHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrieveCustomerAccountsHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public RetrieveCustomerAccountsHandler() {
        }

        public CustomerAccounts Process(CustomerAccounts customerAccounts)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customerAccounts));
            CustomerAccounts oCustomerAccounts = null;
            
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customerAccounts.GetInvocationContext().GetSecret(),
                BasePath = customerAccounts.GetApiEndPoint(),
                ClientApiKey = customerAccounts.GetInvocationContext().GetApiKey(),
                Algorithm = customerAccounts.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new CustomerAccountApi(conf);
            


log.Info("IdempotentRequestKey ==>> " + customerAccounts.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = customerAccounts.GetInvocationContext().GetChannel();
            var clientKeyvar = customerAccounts.GetInvocationContext().GetClientKey();
            var productvar = customerAccounts.GetInvocationContext().GetProduct();
            var timestampvar = customerAccounts.GetInvocationContext().GetTimestamp();
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = customerAccounts.GetInvocationContext().GetRequestorType();
            var requestorvar = customerAccounts.GetInvocationContext().GetRequestor();
            // Besides the context values, the customer identifier and three query values come from
            // the input. The filters are passed exactly as the getters return them, null included.
            var iDCUSTOMERvar = customerAccounts.GetID_CUSTOMER();
            var xOPAYHeadersvar = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = customerAccounts.GetInvocationContext().GetTraceId();
            var pageSizevar = customerAccounts.GetPageSize();
            var accountNumbervar = customerAccounts.GetAccountNumber();
            var statusvar = customerAccounts.GetStatus();

            


// The call returns a response object, and its Data, Headers and StatusCode are each used below.
var apiResponse = apiInstance.RetrieveCustomerAccounts(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, iDCUSTOMERvar, xOPAYHeadersvar, traceIdvar, pageSizevar, accountNumbervar, statusvar);
            oCustomerAccounts = WrapResponse(apiResponse.Data);
            // When there is no converted data, an empty CustomerAccounts made with the
            // parameterless constructor holds the headers and status code.
            if(oCustomerAccounts == null) oCustomerAccounts = new CustomerAccounts();
            oCustomerAccounts.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oCustomerAccounts.SetHttpStatusCode(apiResponse.StatusCode);
            return oCustomerAccounts;
        }
     
       /// <summary>
       /// This conversion depends on the conf set in Process. It maps CustomerAccountsResponse onto
       /// CustomerAccounts by serializing one and deserializing the text as the other.
       /// </summary>
       private CustomerAccounts WrapResponse(CustomerAccountsResponse CustomerAccountsResponse)
        {
            var serializedData = conf.ApiClient.Serialize(CustomerAccountsResponse);
            return (CustomerAccounts) conf.ApiClient.DeserializeString(serializedData, typeof(CustomerAccounts));
        }
    }
}
