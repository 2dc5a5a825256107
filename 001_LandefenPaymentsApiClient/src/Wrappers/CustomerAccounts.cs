/*
 * Acts both as the query for a customer's accounts and as the result object a handler returns.
 * Callers set the customer with ForCustomer, filters with FindBy and context with ForClient,
 * VideChannel or RetrievedBy, then call Get or GetPage. Each of these resolves the endpoint and
 * context and passes this object to a retrieval handler. The DataMember fields hold the filter
 * values together with the list, result count, more-results flag and index range.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class CustomerAccounts : Base
    {
        [DataMember (Name = "list")]
        public List<CustomerAccount> List;
        /// <summary>
        /// Counts, flags and indexes are kept as strings, and this class never parses them to
        /// numbers.
        /// </summary>
        [DataMember (Name = "total_results_count")]
        public string TotalResultsCount;
        [DataMember (Name = "has_more_results")]
        public string HasMoreResults;
        [DataMember (Name = "url")]
        public string Url;
        [DataMember (Name = "from_index")]
        public string FromIndex;
        [DataMember (Name = "to_index")]
        public string ToIndex;
        [DataMember (Name = "query_id")]
        public string QueryId;
        [DataMember (Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;
        [DataMember (Name = "page_size")]
        public string pageSize;
        [DataMember (Name = "account_number")]
        public string accountNumber;
        [DataMember (Name = "status")]
        public List<string> status;

        public CustomerAccounts()
        {
        }

        public List<CustomerAccount> GetList()
        {
            return this.List;
        }
        public string GetTotalResultsCount()
        {
            return this.TotalResultsCount;
        }

        public string GetHasMoreResults()
        {
            return this.HasMoreResults;
        }

        public string GetUrl()
        {
            return this.Url;
        }

        public string GetFromIndex()
        {
            return this.FromIndex;
        }

        public string GetToIndex()
        {
            return this.ToIndex;
        }

        public string GetQueryId()
        {
            return this.QueryId;
        }

        public string GetID_CUSTOMER()
        {
            return this.ID_CUSTOMER;
        }

        public string GetPageSize()
        {
            return this.pageSize;
        }

        public string GetAccountNumber()
        {
            return this.accountNumber;
        }

        public List<string> GetStatus()
        {
            return this.status;
        }
        /// <summary>
        /// Hides the protected base method with a public one that returns CustomerAccounts, so the
        /// chain keeps the derived type.
        /// </summary>
        public CustomerAccounts ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }
        public CustomerAccounts SetList(
          List<CustomerAccount> list)
        {
            this.List = list;
            return this;
        }

        public CustomerAccounts VideChannel(String channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// For each single-valued filter the last value under the key wins: account_number ["A1",
        /// "A2"] sets accountNumber to "A2". A null or empty list leaves the field as it was, so
        /// repeated calls only add or replace filters. The keys read are account_number, status,
        /// page_size, query_id, from_index and to_index.
        /// </summary>
        public CustomerAccounts FindBy(
              MultiMap<string> CustomerAccountsFilterMap)
        {
            List<string> accountNumber = null;
            accountNumber = CustomerAccountsFilterMap["account_number"];
            if (accountNumber != null && accountNumber.Count > 0)
            {
                this.accountNumber = accountNumber[accountNumber.Count - 1];
            }
            List<string> status = null;
            status = CustomerAccountsFilterMap["status"];
            if (status != null && status.Count > 0)
            {
                // status keeps every value, and the list from the map is stored by reference, so
                // later changes to that list show here.
                this.status = status;
            }
            List<string> pageSize = null;
            pageSize = CustomerAccountsFilterMap["page_size"];
            if (pageSize != null && pageSize.Count > 0)
            {
                this.pageSize = pageSize[pageSize.Count - 1];
            }
            List<string> queryId = null;
            queryId = CustomerAccountsFilterMap["query_id"];
            if (queryId != null && queryId.Count > 0)
            {
                this.QueryId = queryId[queryId.Count - 1];
            }
            List<string> fromIndex = null;
            fromIndex = CustomerAccountsFilterMap["from_index"];
            if (fromIndex != null && fromIndex.Count > 0)
            {
                this.FromIndex = fromIndex[fromIndex.Count - 1];
            }
            List<string> toIndex = null;
            toIndex = CustomerAccountsFilterMap["to_index"];
            if (toIndex != null && toIndex.Count > 0)
            {
                this.ToIndex = toIndex[toIndex.Count - 1];
            }
            return this;
        }

        public CustomerAccounts ForCustomer(
              String iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        public CustomerAccounts RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }
        /// <summary>
        /// live_mode must be "true" or "false"; left at null, SetAPIEndpoint throws ApiException,
        /// which the first catch turns into a LandefenApiException.
        /// </summary>
        public CustomerAccounts Get(
             InvocationContext invocation_context,
             String live_mode = null,
             String api_end_point = null
           )
        {
            try {
                WithContext(invocation_context, live_mode, api_end_point);
                RetrieveCustomerAccountsHandler handler = new RetrieveCustomerAccountsHandler();
                return handler.Process(this);
            }
            catch (ApiException apiException)
            {
                throw LandefenApiException.ConstructFromHttpResponse(apiException);
            }
            catch (Exception e)
            {
                // Any other exception, such as the NullReferenceException from a null
                // invocation_context, is wrapped with status 0 and kept as the inner exception.
                throw new LandefenApiException(e.Message, 0, e);
            }
        }


        /// <summary>
        /// Same flow as Get, but with RetrieveCustomerAccountsPageHandler; the paging filters set
        /// by FindBy (page_size, query_id, from_index, to_index) are already on this object when
        /// the handler receives it.
        /// </summary>
        public CustomerAccounts GetPage(
             InvocationContext invocation_context,
             String live_mode = null,
             String api_end_point = null
           )
        {
            try {
                WithContext(invocation_context, live_mode, api_end_point);
                RetrieveCustomerAccountsPageHandler handler = new RetrieveCustomerAccountsPageHandler();
                return handler.Process(this);
            }
            catch (ApiException apiException)
            {
                throw LandefenApiException.ConstructFromHttpResponse(apiException);
            }
            catch (Exception e)
            {
                throw new LandefenApiException(e.Message, 0, e);
            }
        }


        /// <summary>
        /// Yields this object once, so a foreach runs once over the whole result rather than over
        /// the accounts in List.
        /// </summary>
        public IEnumerator<CustomerAccounts> GetEnumerator()
        {
            yield return this;
        }
    }
}
