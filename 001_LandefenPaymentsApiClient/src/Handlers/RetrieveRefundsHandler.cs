/*
 * Queries the payments API for a list of refunds that match filter and paging values taken from
 * the input. Process stores a Configuration built from the input's context and endpoint in conf.
 * It reads the header values from the invocation context and the filters from the Refunds object,
 * then calls RefundApi.RetrieveRefunds. WrapResponse converts the RefundsResponse into a Refunds
 * result. The headers and status code are then attached, with an empty Refunds used when
 * conversion yields null.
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
    public class RetrieveRefundsHandler : Wrappers.Base
    {   
        public RetrieveRefundsHandler()
        {
        }

        public Refunds Process(Refunds refunds)
        {
            string printInput = CommonUtil.MaskData(JsonConvert.SerializeObject(refunds));            
            Refunds RRefunds = null;    
            // WrapResponse reads this configuration, so it must be set before the call below.
            conf = new Configuration{
                ClientSigKey = refunds.GetInvocationContext().GetSecret(),
                BasePath = refunds.GetApiEndPoint(),
                ClientApiKey = refunds.GetInvocationContext().GetApiKey(),
                Algorithm = refunds.GetInvocationContext().GetAuthScheme()
            };
            var apiInstance = new RefundApi(conf);
            log.Info("IdempotentRequestKey ==>> " + refunds.GetInvocationContext().GetIdempotentRequestKey());
            string channel = refunds.GetInvocationContext().GetChannel();
            string ClientKey = refunds.GetInvocationContext().GetClientKey();
            string Product = refunds.GetInvocationContext().GetProduct();
            string timestamp = refunds.GetInvocationContext().GetTimestamp();
            // A timestamp is generated only when the context gives none (null). Other values go
            // out unchanged.
            if (timestamp == null)
            {
                timestamp = CommonUtil.GetTimeStamp();
            }
            string IdempotentRequestKey = refunds.GetInvocationContext().GetIdempotentRequestKey();
            string RequestorType = refunds.GetInvocationContext().GetRequestorType();
            string RequestorId = refunds.GetInvocationContext().GetRequestor();
            string XOPAYHeaders = refunds.GetInvocationContext().GetXOPAYHeaders();
            string TraceId = refunds.GetInvocationContext().GetTraceId();
            // Unlike the other values, these filters come from the Refunds object itself. Status
            // is a list of values, while dates, page size and indices stay strings and are
            // forwarded without parsing or range checks.
            string IdCustomer = refunds.GetIdCustomer();
            string ConfirmationNumber = refunds.GetConfirmationNumber();
            List<string> Status = refunds.GetStatus();
            string FromDate = refunds.GetFromDate();
            string ToDate = refunds.GetToDate();
            string PageSize = refunds.GetPageSize();
            string QueryId = refunds.GetQueryId();
            string FromIndex = refunds.GetFromIndex();
            string ToIndex = refunds.GetToIndex();
            // Argument order differs from the single-item handlers. XOPAYHeaders and TraceId come
            // before the filters, which then follow in a fixed order: customer, confirmation
            // number, status, dates, page size, query ID and indices.
            var apiResponse = apiInstance.RetrieveRefunds(channel, ClientKey, Product, timestamp, IdempotentRequestKey, RequestorType, RequestorId, XOPAYHeaders,TraceId, IdCustomer, ConfirmationNumber, Status, FromDate, ToDate, PageSize, QueryId, FromIndex, ToIndex);
            RRefunds = WrapResponse(apiResponse.Data);
            // The fallback uses the parameterless Refunds constructor, so a null conversion still
            // leaves an object to hold the headers and status.
            if (RRefunds == null)
                RRefunds = new Refunds ();
            RRefunds.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
            RRefunds.SetHttpStatusCode(apiResponse.StatusCode);
            return RRefunds;
        }

        /// <summary>
        /// Converts the list response into the caller's Refunds type by serializing it and
        /// deserializing the JSON as Refunds.
        /// </summary>
        private Refunds WrapResponse(RefundsResponse RefundsResponse)
        {
            string json = conf.ApiClient.Serialize(RefundsResponse);
            return (Refunds) conf.ApiClient.DeserializeString(json, typeof(Refunds));
        }

        /// <summary>
        /// Written by Process and read by WrapResponse, so each handler instance holds the
        /// configuration of its latest call.
        /// </summary>
        private Configuration conf = null;
        
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrieveRefundsHandler>();
    }
}
