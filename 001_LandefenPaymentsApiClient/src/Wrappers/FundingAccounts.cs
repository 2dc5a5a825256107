  /*
   * Carries one page of funding accounts from the service together with the filters for the search
   * that selects it. A caller names the customer with ForCustomer, may narrow the search with
   * FindBy, sets requestor details, and then calls Get or GetPage. Both apply the invocation
   * context, hand this object to a handler and return the handler's result. Filter fields and
   * result fields sit on the same object and are all data members, so they share one serialized
   * shape.
   */
  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Only the DataMember fields below take part in serialization, under the names given in their
    /// attributes.
    /// </summary>
    [DataContract()]
    public class FundingAccounts : Base
    {
		[DataMember(Name = "list")]
        public List<FundingAccount> List;

		/// <summary>
		/// Counts, flags and indexes are held as strings, exactly as received, so callers must
		/// parse them before doing arithmetic or tests.
		/// </summary>
		[DataMember(Name = "total_results_count")]
        public String TotalResultsCount;

		[DataMember(Name = "has_more_results")]
        public String HasMoreResults;

        /// <summary>
        /// Represents in-sever context aware permanent internal URL for the resource.
        /// </summary>
		[DataMember(Name = "url")]
        public String Url;

		[DataMember(Name = "from_index")]
        public String FromIndex;

		[DataMember(Name = "to_index")]
        public String ToIndex;

		[DataMember(Name = "query_id")]
        public String QueryId;
        /// <summary>
        /// Set only by ForCustomer; FindBy has no key for it.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER")]
        public String ID_CUSTOMER;
        /// <summary>
        /// From here down the fields are search filters filled by FindBy. status and accountType
        /// hold whole lists; the others hold a single value.
        /// </summary>
        [DataMember(Name = "page_size")]
        public string pageSize;

        [DataMember(Name = "account_number")]
        public string accountNumber;
        [DataMember(Name = "status")]
        public List<string> status;
        [DataMember(Name = "aba_routing_number")]
        public string abaRoutingNumber;
        [DataMember(Name = "account_type")]
        public List<string> accountType;
        [DataMember(Name = "account_subtype")]
        public string accountSubtype;

        public FundingAccounts() { }

        public List<FundingAccount> GetList()
        {
            return this.List;
        }

        public String GetTotalResultsCount()
        {
            return this.TotalResultsCount;
        }

        public String GetHasMoreResults()
        {
            return this.HasMoreResults;
        }

        public String GetUrl()
        {
            return this.Url;
        }

        public String GetFromIndex()
        {
            return this.FromIndex;
        }

        public String GetToIndex()
        {
            return this.ToIndex;
        }

        public String GetQueryId()
        {
            return this.QueryId;
        }

        public String GetID_CUSTOMER()
        {
            return this.ID_CUSTOMER;
        }

        public String GetPageSize()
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

        public string GetAbaRoutingNumber()
        {
            return this.abaRoutingNumber;
        }

        public List<string> GetAccountType()
        {
            return this.accountType;
        }

        public string GetAccountSubtype()
        {
            return this.accountSubtype;
        }

        public FundingAccounts ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public FundingAccounts VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }


        /// <summary>
        /// Copies the recognised keys from the filter map into the filter fields. For a
        /// single-valued key the last value wins: page_size given as "10" then "25" sets pageSize
        /// to "25". A key whose list is null or empty leaves its field as it was. Because of this,
        /// a second FindBy call keeps values from the first unless it overwrites them. Keys not
        /// checked here are ignored.
        /// </summary>
        public FundingAccounts FindBy(MultiMap<String> FundingAccountsFilterMap)
        {
            List<string> _abaRoutingNumber = FundingAccountsFilterMap["aba_routing_number"];
            if (_abaRoutingNumber != null && _abaRoutingNumber.Count > 0)
            {
                abaRoutingNumber = _abaRoutingNumber.ElementAt(_abaRoutingNumber.Count - 1);
            }
            // account_type keeps the whole list rather than its last item, so every given type
            // stays in the filter.
            List<string> _accountType = FundingAccountsFilterMap["account_type"];
            if (_accountType != null && _accountType.Count > 0)
            {
                accountType = _accountType;
            }
            List<string> _accountSubtype = FundingAccountsFilterMap["account_subtype"];
            if (_accountSubtype != null && _accountSubtype.Count > 0)
            {
                accountSubtype = _accountSubtype.ElementAt(_accountSubtype.Count - 1);
            }
            List<string> _accountNumber = FundingAccountsFilterMap["account_number"];
            if (_accountNumber != null && _accountNumber.Count > 0)
            {
                accountNumber = _accountNumber.ElementAt(_accountNumber.Count - 1);
            }
            // Like account_type, status keeps the whole list.
            List<string> _status = FundingAccountsFilterMap["status"];
            if (_status != null && _status.Count > 0)
            {
                status = _status;
            }
            List<string> _pageSize = FundingAccountsFilterMap["page_size"];
            if (_pageSize != null && _pageSize.Count > 0)
            {
                pageSize = _pageSize.ElementAt(_pageSize.Count - 1);
            }
            List<string> _queryId = FundingAccountsFilterMap["query_id"];
            if (_queryId != null && _queryId.Count > 0)
            {
                QueryId = _queryId.ElementAt(_queryId.Count - 1);
            }
            List<string> _fromIndex = FundingAccountsFilterMap["from_index"];
            if (_fromIndex != null && _fromIndex.Count > 0)
            {
                FromIndex = _fromIndex.ElementAt(_fromIndex.Count - 1);
            }
            List<string> _toIndex = FundingAccountsFilterMap["to_index"];
            if (_toIndex != null && _toIndex.Count > 0)
            {
                ToIndex = _toIndex.ElementAt(_toIndex.Count - 1);
            }
            return this;
        }

        /// <summary>
        /// Replaces any earlier customer id; passing null clears it.
        /// </summary>
        public FundingAccounts ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        public FundingAccounts RetrievedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
        /// <summary>
        /// Get and GetPage differ only in which handler runs. Callers should read results from the
        /// returned object rather than assume it is this instance.
        /// </summary>
        public FundingAccounts Get(InvocationContext invocation_context, String live_mode = null,
            String api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context,
                    live_mode,
                    api_end_point);
                RetrieveFundingAccountsHandler Handler = new RetrieveFundingAccountsHandler();
                return Handler.Process(this);
            }
            catch (ApiException e)
            {
                // An ApiException is rebuilt from its HTTP response. Any other exception is
                // wrapped with its message, 0 and the original exception. The specific catch must
                // stay first to take effect.
                throw LandefenApiException.ConstructFromHttpResponse(e);
            }
            catch (Exception e)
            {
                throw new LandefenApiException(e.Message, 0, e);
            }
        }

        /// <summary>
        /// Same steps as Get, but with the page handler. The paging fields QueryId, FromIndex,
        /// ToIndex and pageSize are sent as whatever this object currently holds.
        /// </summary>
        public FundingAccounts GetPage(InvocationContext invocation_context, String live_mode = null,
            String api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context,
                    live_mode,
                    api_end_point);
                RetrieveFundingAccountsPageHandler Handler = new RetrieveFundingAccountsPageHandler();
                return Handler.Process(this);
            }
            catch (ApiException e)
            {
                throw LandefenApiException.ConstructFromHttpResponse(e);
            }
            catch (Exception e)
            {
                throw new LandefenApiException(e.Message, 0, e);
            }
        }

        /// <summary>
        /// Returns an enumerator that yields this instance once.
        /// </summary>
        public new IEnumerator<FundingAccounts> GetEnumerator()
        {
            // Because it is declared with new, this enumerator is used only when the static type
            // is FundingAccounts. Through a Base reference, the inherited GetEnumerator runs
            // instead.
            yield return this;
        }

    }
}
