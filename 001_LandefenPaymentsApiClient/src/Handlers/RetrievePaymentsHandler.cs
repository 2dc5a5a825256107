/*
 * Searches payments through the payment API and returns the matches as a Payments object. Process
 * builds conf from the query's invocation context and sends every filter as its own argument:
 * customer, funding account and customer account IDs, confirmation number, the status,
 * schedule-type and payment-method lists, a date range and paging values. WrapResponse reads conf,
 * so it may only run after Process has assigned it. The reply is mapped into Payments by a
 * serialize-and-deserialize step that matches JSON property names. The response headers and status
 * code are then attached.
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
    public class RetrievePaymentsHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrievePaymentsHandler>();
        /// <summary>
        /// Configuration for the current call, written by Process and read by WrapResponse.
        /// </summary>
        Configuration conf = null;

        public RetrievePaymentsHandler() {
        }

        public Payments Process(Payments payments)
        { 
            string message = JsonConvert.SerializeObject(payments);
            message = CommonUtil.MaskData(message);
            Payments result = null;
            // The endpoint, signing key, API key and algorithm are all taken from the query's
            // context, so each call may use different settings.
            conf = new Configuration()
            {
                ClientSigKey= payments.GetInvocationContext().GetSecret(),
                BasePath =  payments.GetApiEndPoint(),
                ClientApiKey = payments.GetInvocationContext().GetApiKey(),
                Algorithm = payments.GetInvocationContext().GetAuthScheme()
            };
            PaymentApi apiInstance = new PaymentApi(conf);
                log.Info("IdempotentRequestKey ==>> " + payments.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = payments.GetInvocationContext().GetChannel();
                        string clientKey = payments.GetInvocationContext().GetClientKey();
                        string product = payments.GetInvocationContext().GetProduct();
                        string timestamp = payments.GetInvocationContext().GetTimestamp();
                        // A timestamp is generated only when none is supplied, and it is used for
                        // this request alone.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = payments.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = payments.GetInvocationContext().GetRequestorType();
                        string requestor = payments.GetInvocationContext().GetRequestor();
                        string xOPAYHeaders = payments.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = payments.GetInvocationContext().GetTraceId();
                        string idCustomer = payments.GetIdCustomer();
                        string idFundingAccount = payments.GetIdFundingAccount();
                        string idCustomerAccount = payments.GetIdCustomerAccount();
                        string confirmationNumber = payments.GetConfirmationNumber();
                        // Status, schedule type and payment method are lists, so each of these
                        // filters accepts several values at once.
                        List<string> status = payments.GetStatus();
                        List<string> paymentScheduleType = payments.GetPaymentScheduleType();
                        List<string> paymentMethod = payments.GetPaymentMethod();
                        // The date filters are sent as plain strings, and no format check is done
                        // here.
                        string fromDate = payments.GetFromDate();
                        string toDate = payments.GetToDate();
                        // The paging values go to the API unchanged: page size, query ID, and the
                        // from and to indexes.
                        string pageSize = payments.GetPageSize();
                        string queryId = payments.GetQueryId();
                        string fromIndex = payments.GetFromIndex();
                        string toIndex = payments.GetToIndex();
                        // No exception handling, so failures from RetrievePayments propagate to
                        // the caller.
                        ApiResponse<PaymentsResponse> resp = apiInstance.RetrievePayments(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, xOPAYHeaders, traceId, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, paymentMethod, fromDate, toDate, pageSize, queryId,fromIndex,toIndex);
                        result = WrapResponse(resp.Data);
                        // An empty Payments replaces a null conversion result so the headers and
                        // status are never lost.
                        if(result == null)
                            result = new Payments();
                        // The response headers become the result's invocation context.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// The PaymentsResponse is copied into Payments through the API client's serializer,
        /// keeping values whose JSON names match.
        /// </summary>
        private Payments WrapResponse(PaymentsResponse PaymentsResponse) {
            string strPaymentsResponse = conf.ApiClient.Serialize(PaymentsResponse);            
            return (Payments) conf.ApiClient.DeserializeString(strPaymentsResponse, typeof(Payments));
        }    

    }

}
