/*
 * Searches customers through CustomerApi.RetrieveCustomers. Process builds a Configuration from
 * the Wrappers.Customers invocation context and keeps it in conf. It then sends the header values
 * together with the search filters read from the wrapper: page size, customer reference, SSN,
 * email and account number. WrapResponse converts the CustomersResponse into a Wrappers.Customers,
 * and the reply headers and HTTP status code are attached before it is returned.
 */
using Newtonsoft.Json;
using System;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Util;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json.Linq;
using Landefen.PaymentsApi.Client.Connections;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{
    /// <summary>
    /// Handler class for the method : RetrieveCustomers RetrieveCustomers.
    /// </summary>
    public class RetrieveCustomersHandler : Wrappers.Base
    {
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomersHandler>();

        /// <summary>
        /// Handles the API operation Retrieve Customers (Customer-RetrieveCustomers)
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customers">Wrapper class of Customers Object</param>
        public Wrappers.Customers Process(Wrappers.Customers customers)
        {
            string maskedString = CommonUtil.MaskData(JsonConvert.SerializeObject(customers));
            Wrappers.Customers customersResp = null;
            // Built on each call from the caller's credentials and endpoint; WrapResponse and the
            // header wrapping depend on it being set here first.
            conf = new Configuration()
            {
                ClientSigKey = customers.GetInvocationContext().GetSecret(),
                BasePath = customers.GetApiEndPoint(),
                ClientApiKey = customers.GetInvocationContext().GetApiKey(),
                Algorithm = customers.GetInvocationContext().GetAuthScheme()
            };
            CustomerApi customerApi = new CustomerApi(conf);
            log.Info("IdempotentRequestKey ==>> " + customers.GetInvocationContext().GetIdempotentRequestKey());
            var channel = customers.GetInvocationContext().GetChannel();
            var clientKey = customers.GetInvocationContext().GetClientKey();
            var product = customers.GetInvocationContext().GetProduct();
            var timeStamp = customers.GetInvocationContext().GetTimestamp();
            // If no timestamp was supplied, the one from CommonUtil.GetTimeStamp is sent.
            if(timeStamp == null)
            {
                timeStamp = CommonUtil.GetTimeStamp();
            }
            var idempotentRequestKey = customers.GetInvocationContext().GetIdempotentRequestKey();
            var requestorType = customers.GetInvocationContext().GetRequestorType();
            var authorization = customers.GetInvocationContext().GetAuthorization();
            var requestor = customers.GetInvocationContext().GetRequestor();
            var contentType = customers.GetInvocationContext().GetContentType();
            var xopayHeaders = customers.GetInvocationContext().GetXOPAYHeaders();
            var traceId = customers.GetInvocationContext().GetTraceId();
            var pageSize = customers.GetPageSize();
            var customerReference = customers.GetCustomerReference();
            var ssn = customers.GetSsn();
            var email = customers.GetEmail();
            var accountNumber = customers.GetAccountNumber();            
            // Arguments are positional, and here authorization is passed before requestor; any
            // change must keep this order matched to the RetrieveCustomers signature.
            ApiResponse<CustomersResponse> apiResponse = customerApi.RetrieveCustomers(channel, clientKey, product, timeStamp, idempotentRequestKey, requestorType, authorization, requestor, contentType, xopayHeaders, traceId, pageSize, customerReference, ssn, email, accountNumber);            
            customersResp = WrapResponse(apiResponse.Data);
            // Falls back to a new empty Customers wrapper when the conversion yields null, so the
            // status and headers can still be attached.
            if (customersResp == null)
                customersResp = new Wrappers.Customers();
            customersResp.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            customersResp.SetHttpStatusCode(apiResponse.StatusCode);
            return customersResp;
        }
        /// <summary>
        /// Converts the response model into the wrapper by serializing and deserializing through
        /// conf.ApiClient; fields whose serialized names do not match are not carried over.
        /// </summary>
        private Wrappers.Customers WrapResponse(Models.CustomersResponse CustomersResponse)
        {
            string strCustomersResponse = conf.ApiClient.Serialize(CustomersResponse);
            return (Wrappers.Customers)conf.ApiClient.DeserializeString(strCustomersResponse, typeof(Wrappers.Customers));
        }        
        /// <summary>
        /// Null until Process assigns it; each call overwrites it.
        /// </summary>
        private Configuration conf = null;
    }
}
