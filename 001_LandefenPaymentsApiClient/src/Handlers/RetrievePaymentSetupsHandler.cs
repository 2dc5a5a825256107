/*
 * Queries payment setups through the payment-setup API and returns the results as a PaymentSetups
 * object. Process reads the credentials, endpoint and header values from the query's invocation
 * context, and reads every search filter from the query object itself. It passes them as
 * individual arguments: customer, funding account and customer account IDs, confirmation number,
 * status and schedule-type lists, a date range and paging values. The configuration is stored in
 * conf before WrapResponse uses it to map the reply back. The response headers and HTTP status are
 * then placed on the result.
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
    public class RetrievePaymentSetupsHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrievePaymentSetupsHandler>();
        /// <summary>
        /// Shared between Process and WrapResponse, it is null until Process assigns it and is
        /// replaced on every call.
        /// </summary>
        Configuration conf = null;

        public RetrievePaymentSetupsHandler() {
        }

        public PaymentSetups Process(PaymentSetups paymentSetups)
        { 
            string message = JsonConvert.SerializeObject(paymentSetups);
            message = CommonUtil.MaskData(message);
            PaymentSetups result = null;
            // Each call creates its own configuration from the query's key, base path and signing
            // algorithm.
            conf = new Configuration()
            {
                ClientSigKey= paymentSetups.GetInvocationContext().GetSecret(),
                BasePath =  paymentSetups.GetApiEndPoint(),
                ClientApiKey = paymentSetups.GetInvocationContext().GetApiKey(),
                Algorithm = paymentSetups.GetInvocationContext().GetAuthScheme()
            };
            PaymentSetupApi apiInstance = new PaymentSetupApi(conf);
                log.Info("IdempotentRequestKey ==>> " + paymentSetups.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = paymentSetups.GetInvocationContext().GetChannel();
                        string clientKey = paymentSetups.GetInvocationContext().GetClientKey();
                        string product = paymentSetups.GetInvocationContext().GetProduct();
                        string timestamp = paymentSetups.GetInvocationContext().GetTimestamp();
                        // When the context has no timestamp, one is generated for this request and
                        // not stored back.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = paymentSetups.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = paymentSetups.GetInvocationContext().GetRequestorType();
                        string requestor = paymentSetups.GetInvocationContext().GetRequestor();
                        string xOPAYHeaders = paymentSetups.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = paymentSetups.GetInvocationContext().GetTraceId();
                        string idCustomer = paymentSetups.GetIdCustomer();
                        string idFundingAccount = paymentSetups.GetIdFundingAccount();
                        string idCustomerAccount = paymentSetups.GetIdCustomerAccount();
                        string confirmationNumber = paymentSetups.GetConfirmationNumber();
                        // Status and schedule type are lists, so several values may be sent for
                        // each filter.
                        List<string> status = paymentSetups.GetStatus();
                        List<string> paymentSetupScheduleType = paymentSetups.GetPaymentSetupScheduleType();
                        // The dates are passed through as strings with no parsing or checks here,
                        // so any format rules are left to the API.
                        string fromDate = paymentSetups.GetFromDate();
                        string toDate = paymentSetups.GetToDate();
                        // The paging values are forwarded as strings, with no checks here: page
                        // size, query ID, and the from and to indexes.
                        string pageSize = paymentSetups.GetPageSize();
                        string queryId = paymentSetups.GetQueryId();
                        string fromIndex = paymentSetups.GetFromIndex();
                        string toIndex = paymentSetups.GetToIndex();
                        // Errors thrown by the API are not handled here and reach the caller.
                        ApiResponse<PaymentSetupsResponse> resp = apiInstance.RetrievePaymentSetups(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, xOPAYHeaders, traceId, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentSetupScheduleType, fromDate, toDate, pageSize, queryId,fromIndex,toIndex);
                        result = WrapResponse(resp.Data);
                        // A new empty PaymentSetups stands in when the conversion yields null, so
                        // the status and headers can still be stored.
                        if(result == null)
                            result = new PaymentSetups();
                        // Callers find the response headers in the result's invocation context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// The PaymentSetupsResponse is turned into PaymentSetups by serializing and deserializing
        /// it, which copies values whose JSON names match.
        /// </summary>
        private PaymentSetups WrapResponse(PaymentSetupsResponse PaymentSetupsResponse) {
            string strPaymentSetupsResponse = conf.ApiClient.Serialize(PaymentSetupsResponse);            
            return (PaymentSetups) conf.ApiClient.DeserializeString(strPaymentSetupsResponse, typeof(PaymentSetups));
        }    

    }

}
