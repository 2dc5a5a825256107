  /*
   * Carries one page of payments from the service together with the filters for the search behind
   * it. ForCustomer sets the customer, FindBy adds further filters and RetrievedBy records the
   * requestor. Get then applies the invocation context and hands this object to the retrieval
   * handler, returning its result. Filter fields and result fields live on the same object and are
   * all data members, so they share one serialized shape.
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
    /// Only the DataMember fields take part in serialization, under the names given in their
    /// attributes.
    /// </summary>
    [DataContract()]
    public class Payments : Base
    {
		[DataMember(Name = "list")]
        public List<Payment> List;

		/// <summary>
		/// Counts, flags and indexes are kept as strings as received, so callers parse them before
		/// doing arithmetic or tests.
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
        /// From here down the fields are search filters. idCustomer is set only by ForCustomer and
        /// the rest by FindBy. status, paymentScheduleType and paymentMethod hold whole lists; the
        /// others hold one value each.
        /// </summary>
        [DataMember(Name = "id_customer")]
        public string idCustomer;
        [DataMember(Name = "id_funding_account")]
        public string idFundingAccount;
        [DataMember(Name = "id_customer_account")]
        public string idCustomerAccount;
        [DataMember(Name = "confirmation_number")]
        public string confirmationNumber;
        [DataMember(Name = "status")]
        public List<string> status;
        [DataMember(Name = "payment_schedule_type")]
        public List<string> paymentScheduleType;
        [DataMember(Name = "payment_method")]
        public List<string> paymentMethod;
        [DataMember(Name = "from_date")]
        public string fromDate;
        [DataMember(Name = "to_date")]
        public string toDate;
        [DataMember(Name = "page_size")]
        public string pageSize;

        public Payments() { }

        public List<Payment> GetList()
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

        public string GetIdCustomer()
        {
            return this.idCustomer;
        }

        public string GetIdFundingAccount()
        {
            return this.idFundingAccount;
        }

        public string GetIdCustomerAccount()
        {
            return this.idCustomerAccount;
        }

        public string GetConfirmationNumber()
        {
            return this.confirmationNumber;
        }

        public List<string> GetStatus()
        {
            return this.status;
        }

        public List<string> GetPaymentScheduleType()
        {
            return this.paymentScheduleType;
        }

        public List<string> GetPaymentMethod()
        {
            return this.paymentMethod;
        }

        public string GetFromDate()
        {
            return this.fromDate;
        }

        public string GetToDate()
        {
            return this.toDate;
        }

        public string GetPageSize()
        {
            return this.pageSize;
        }

        /// <summary>
        /// Re-declared so a chain keeps the Payments type; the Base method does the work.
        /// </summary>
        public Payments ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public Payments VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }


        /// <summary>
        /// Copies recognised keys from the filter map into the filter fields. For a single-valued
        /// key the last value wins: confirmation_number given as "A1" then "B2" sets
        /// confirmationNumber to "B2". A null or empty list leaves its field unchanged, so a second
        /// call keeps earlier values unless it overwrites them. Any id_customer entry, or any other
        /// key not checked here, is ignored.
        /// </summary>
        public Payments FindBy(MultiMap<String> PaymentsFilterMap)
        {
            List<string> _idFundingAccount = PaymentsFilterMap["id_funding_account"];
            if (_idFundingAccount != null && _idFundingAccount.Count > 0)
            {
                idFundingAccount = _idFundingAccount.ElementAt(_idFundingAccount.Count - 1);
            }
            List<string> _idCustomerAccount = PaymentsFilterMap["id_customer_account"];
            if (_idCustomerAccount != null && _idCustomerAccount.Count > 0)
            {
                idCustomerAccount = _idCustomerAccount.ElementAt(_idCustomerAccount.Count - 1);
            }
            List<string> _confirmationNumber = PaymentsFilterMap["confirmation_number"];
            if (_confirmationNumber != null && _confirmationNumber.Count > 0)
            {
                confirmationNumber = _confirmationNumber.ElementAt(_confirmationNumber.Count - 1);
            }
            // List-valued keys store the list itself, not its last item, so every value given
            // stays in the filter.
            List<string> _paymentScheduleType = PaymentsFilterMap["payment_schedule_type"];
            if (_paymentScheduleType != null && _paymentScheduleType.Count > 0)
            {
                paymentScheduleType = _paymentScheduleType;
            }
            // payment_method keeps its whole list in the same way.
            List<string> _paymentMethod = PaymentsFilterMap["payment_method"];
            if (_paymentMethod != null && _paymentMethod.Count > 0)
            {
                paymentMethod = _paymentMethod;
            }
            // The date filters are stored as the raw strings supplied. Nothing here checks their
            // format or that from_date comes before to_date.
            List<string> _fromDate = PaymentsFilterMap["from_date"];
            if (_fromDate != null && _fromDate.Count > 0)
            {
                fromDate = _fromDate.ElementAt(_fromDate.Count - 1);
            }
            List<string> _toDate = PaymentsFilterMap["to_date"];
            if (_toDate != null && _toDate.Count > 0)
            {
                toDate = _toDate.ElementAt(_toDate.Count - 1);
            }
            List<string> _status = PaymentsFilterMap["status"];
            if (_status != null && _status.Count > 0)
            {
                // status also keeps the whole list.
                status = _status;
            }
            List<string> _pageSize = PaymentsFilterMap["page_size"];
            if (_pageSize != null && _pageSize.Count > 0)
            {
                pageSize = _pageSize.ElementAt(_pageSize.Count - 1);
            }
            // The paging keys write into the same QueryId, FromIndex and ToIndex fields that a
            // response fills. A filter value and a returned value therefore cannot both be held at
            // once.
            List<string> _queryId = PaymentsFilterMap["query_id"];
            if (_queryId != null && _queryId.Count > 0)
            {
                QueryId = _queryId.ElementAt(_queryId.Count - 1);
            }
            List<string> _fromIndex = PaymentsFilterMap["from_index"];
            if (_fromIndex != null && _fromIndex.Count > 0)
            {
                FromIndex = _fromIndex.ElementAt(_fromIndex.Count - 1);
            }
            List<string> _toIndex = PaymentsFilterMap["to_index"];
            if (_toIndex != null && _toIndex.Count > 0)
            {
                ToIndex = _toIndex.ElementAt(_toIndex.Count - 1);
            }
            return this;
        }

        /// <summary>
        /// Replaces any earlier id; passing null clears it.
        /// </summary>
        public Payments ForCustomer(string idCustomer)
        {
            this.idCustomer = idCustomer;
            return this;
        }

        public Payments RetrievedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }

        public Payments Get(InvocationContext invocation_context, String live_mode = null,
            String api_end_point = null)
        {
            try
            {
                // The context is applied first because the handler receives this object as it
                // stands.
                this.WithContext(invocation_context,
                    live_mode,
                    api_end_point);
                RetrievePaymentsHandler Handler = new RetrievePaymentsHandler();
                // Callers should read results from the returned object rather than assume it is
                // this instance.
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
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<Payments> GetEnumerator()
        {
            // Declared with new, so this enumerator is used only when the static type is Payments;
            // through a Base reference the inherited one runs.
            yield return this;
        }

    }
}
