/*
 * Retrieves a customer's funding accounts through the funding-account API and returns them as a
 * FundingAccounts object. Unlike the handlers that send a body, it passes each search criterion as
 * a separate argument: the customer ID, page size, account number, routing number, subtype, and
 * the status and account-type lists. Process assigns conf before WrapResponse runs, because the
 * conversion uses conf's ApiClient. The reply is mapped to FundingAccounts by serializing it and
 * reading the text back by matching JSON names. The response headers and HTTP status are then
 * recorded on the result.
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
    public class RetrieveFundingAccountsHandler:Base {

        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<RetrieveFundingAccountsHandler>();
        /// <summary>
        /// Assigned fresh in each Process call and read by WrapResponse, which depends on it being
        /// set first.
        /// </summary>
        Configuration conf = null;

        public RetrieveFundingAccountsHandler() {
        }

        public FundingAccounts Process(FundingAccounts fundingAccounts)
        { 
            string message = JsonConvert.SerializeObject(fundingAccounts);
            message = CommonUtil.MaskData(message);
            FundingAccounts result = null;
            // The endpoint, credentials and signing algorithm all come from the query object's
            // invocation context.
            conf = new Configuration()
            {
                ClientSigKey= fundingAccounts.GetInvocationContext().GetSecret(),
                BasePath =  fundingAccounts.GetApiEndPoint(),
                ClientApiKey = fundingAccounts.GetInvocationContext().GetApiKey(),
                Algorithm = fundingAccounts.GetInvocationContext().GetAuthScheme()
            };
            FundingAccountApi apiInstance = new FundingAccountApi(conf);
                log.Info("IdempotentRequestKey ==>> " + fundingAccounts.GetInvocationContext().GetIdempotentRequestKey());
                        string channel = fundingAccounts.GetInvocationContext().GetChannel();
                        string clientKey = fundingAccounts.GetInvocationContext().GetClientKey();
                        string product = fundingAccounts.GetInvocationContext().GetProduct();
                        string timestamp = fundingAccounts.GetInvocationContext().GetTimestamp();
                        // The request uses the context's timestamp when present, and otherwise one
                        // generated here that is not saved back.
                        if(timestamp == null) {
                            timestamp = CommonUtil.GetTimeStamp();
                        }
                        string idempotentRequestKey = fundingAccounts.GetInvocationContext().GetIdempotentRequestKey();
                        string requestorType = fundingAccounts.GetInvocationContext().GetRequestorType();
                        string requestor = fundingAccounts.GetInvocationContext().GetRequestor();
                        string iDCUSTOMER = fundingAccounts.GetID_CUSTOMER();
                        string xOPAYHeaders = fundingAccounts.GetInvocationContext().GetXOPAYHeaders();
                        string traceId = fundingAccounts.GetInvocationContext().GetTraceId();
                        // The page size travels as a string and is forwarded unchanged, as are the
                        // other filter values.
                        string pageSize = fundingAccounts.GetPageSize();
                        string accountNumber = fundingAccounts.GetAccountNumber();
                        // Status and account type are lists, so several values can be sent for
                        // each of those filters.
                        List<string> status = fundingAccounts.GetStatus();
                        string abaRoutingNumber = fundingAccounts.GetAbaRoutingNumber();
                        List<string> accountType = fundingAccounts.GetAccountType();
                        string accountSubtype = fundingAccounts.GetAccountSubtype();
                        // No exception handling, so API failures propagate to the caller of
                        // Process.
                        ApiResponse<FundingAccountsResponse> resp = apiInstance.RetrieveFundingAccounts(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, iDCUSTOMER,  xOPAYHeaders, traceId, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype);
                        result = WrapResponse(resp.Data);
                        // The parameterless constructor supplies an empty result so headers and
                        // status can still be set.
                        if(result == null)
                            result = new FundingAccounts();
                        // The result's invocation context is built from the response headers.
                        result.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));
                        result.SetHttpStatusCode(resp.StatusCode);
			return result;
        }

        /// <summary>
        /// The list response model is copied into FundingAccounts by serializing it and
        /// deserializing it, with values matched by JSON property name.
        /// </summary>
        private FundingAccounts WrapResponse(FundingAccountsResponse FundingAccountsResponse) {
            string strFundingAccountsResponse = conf.ApiClient.Serialize(FundingAccountsResponse);            
            return (FundingAccounts) conf.ApiClient.DeserializeString(strFundingAccountsResponse, typeof(FundingAccounts));
        }    

    }

}
