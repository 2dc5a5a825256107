/*
 * Searches customers through CustomerApi.RetrieveCustomers and returns the result as a Customers
 * object. Process builds a Configuration from the input's invocation context and stores it in
 * conf. It then reads the page size and the customer reference, ssn, email and account number
 * criteria from the input and passes them with the context values. The response data is converted
 * into Customers, which receives the response headers and HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Wrappers;
using Common.Logging;
using Newtonsoft.Json;


namespace Landefen.PaymentsApi.Client.Handlers
{
    public class RetrieveCustomersHandler : Base
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrieveCustomersHandler>();
        
        private Landefen.PaymentsApi.Client.Client.Configuration conf = null;
        
        public RetrieveCustomersHandler() {
        }

        public Customers Process(Customers customers)
        {
            var jsonString = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customers));
            Customers oCustomers = null;
            
            // A new Configuration is created on every call from the input's secret, API key, auth
            // scheme and endpoint, and it replaces the previous conf.
            conf = new Landefen.PaymentsApi.Client.Client.Configuration
            {
                ClientSigKey = customers.GetInvocationContext().GetSecret(),
                BasePath = customers.GetApiEndPoint(),
                ClientApiKey = customers.GetInvocationContext().GetApiKey(),
                Algorithm = customers.GetInvocationContext().GetAuthScheme()
            };

            var apiInstance = new CustomerApi(conf);
            

log.Info("IdempotentRequestKey ==>> " + customers.GetInvocationContext().GetIdempotentRequestKey());
            var channelvar = customers.GetInvocationContext().GetChannel();
            var clientKeyvar = customers.GetInvocationContext().GetClientKey();
            var productvar = customers.GetInvocationContext().GetProduct();
            var timestampvar = customers.GetInvocationContext().GetTimestamp();
            if(timestampvar == null){
                timestampvar = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKeyvar = customers.GetInvocationContext().GetIdempotentRequestKey();
            var requestorTypevar = customers.GetInvocationContext().GetRequestorType();
            var requestorvar = customers.GetInvocationContext().GetRequestor();
            var xOPAYHeadersvar = customers.GetInvocationContext().GetXOPAYHeaders();
            var traceIdvar = customers.GetInvocationContext().GetTraceId();
            // No identifier is taken here. All five search values come from the input and are
            // forwarded without checks, so unset ones are sent as whatever the getters return.
            var pageSizevar = customers.GetPageSize();
            var customerReferencevar = customers.GetCustomerReference();
            var ssnvar = customers.GetSsn();
            var emailvar = customers.GetEmail();
            var accountNumbervar = customers.GetAccountNumber();

            

var apiResponse = apiInstance.RetrieveCustomers(channelvar, clientKeyvar, productvar, timestampvar, idempotentRequestKeyvar, requestorTypevar, requestorvar, xOPAYHeadersvar, traceIdvar, pageSizevar, customerReferencevar, ssnvar, emailvar, accountNumbervar);
            oCustomers = WrapResponse(apiResponse.Data);
            // A null conversion result becomes an empty Customers, so headers and status code are
            // still attached.
            if(oCustomers == null) oCustomers = new Customers();
            oCustomers.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            oCustomers.SetHttpStatusCode(apiResponse.StatusCode);
            return oCustomers ;
        }
     
       /// <summary>
       /// This reads conf, which Process sets first. The response is mapped onto Customers by the
       /// API client's serialize-then-deserialize round trip.
       /// </summary>
       private Customers WrapResponse(CustomersResponse CustomersResponse)
        {
            var serializedData = conf.ApiClient.Serialize(CustomersResponse);
            return (Customers) conf.ApiClient.DeserializeString(serializedData, typeof(Customers));
        }
    }
}
