  /*
   * Carries one page of payment setups from the service together with the filters for the search
   * behind it. A caller sets the customer with ForCustomer, adds further filters with FindBy and
   * requestor details with RetrievedBy, then calls Get. Get applies the invocation context and
   * hands this object to the retrieval handler. Filters and results are fields of the same object
   * and are all data members, so both travel in one serialized shape. Counts, flags and indexes
   * are plain strings.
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
    public class PaymentSetups : Base
    {
		[DataMember(Name = "list")]
        public List<PaymentSetup> List;

		/// <summary>
		/// Held as text as received; callers parse it to use it as a number.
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
        /// the rest by FindBy. status and paymentSetupScheduleType hold whole lists; the others
        /// hold one value each.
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
        [DataMember(Name = "payment_setup_schedule_type")]
        public List<string> paymentSetupScheduleType;
        [DataMember(Name = "from_date")]
        public string fromDate;
        [DataMember(Name = "to_date")]
        public string toDate;
        [DataMember(Name = "page_size")]
        public string pageSize;

        public PaymentSetups() { }

        public List<PaymentSetup> GetList()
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

        public List<string> GetPaymentSetupScheduleType()
        {
            return this.paymentSetupScheduleType;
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

        public PaymentSetups ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Re-declared so a chain keeps the PaymentSetups type; the Base method does the work.
        /// </summary>
        public PaymentSetups VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }


        /// <summary>
        /// Copies recognised keys from the filter map into the filter fields. For a single-valued
        /// key the last value wins: page_size given as "10" then "50" sets pageSize to "50". A null
        /// or empty list leaves its field unchanged, so values from an earlier call survive unless
        /// overwritten. Any id_customer entry, or any other key not checked here, is ignored.
        /// </summary>
        public PaymentSetups FindBy(MultiMap<String> PaymentSetupsFilterMap)
        {
            List<string> _idFundingAccount = PaymentSetupsFilterMap["id_funding_account"];
            if (_idFundingAccount != null && _idFundingAccount.Count > 0)
            {
                idFundingAccount = _idFundingAccount.ElementAt(_idFundingAccount.Count - 1);
            }
            List<string> _idCustomerAccount = PaymentSetupsFilterMap["id_customer_account"];
            if (_idCustomerAccount != null && _idCustomerAccount.Count > 0)
            {
                idCustomerAccount = _idCustomerAccount.ElementAt(_idCustomerAccount.Count - 1);
            }
            List<string> _confirmationNumber = PaymentSetupsFilterMap["confirmation_number"];
            if (_confirmationNumber != null && _confirmationNumber.Count > 0)
            {
                confirmationNumber = _confirmationNumber.ElementAt(_confirmationNumber.Count - 1);
            }
            // This key keeps the list itself, not its last item, so every schedule type given
            // stays in the filter.
            List<string> _paymentSetupScheduleType = PaymentSetupsFilterMap["payment_setup_schedule_type"];
            if (_paymentSetupScheduleType != null && _paymentSetupScheduleType.Count > 0)
            {
                paymentSetupScheduleType = _paymentSetupScheduleType;
            }
            // from_date and to_date are stored as the raw strings supplied. Nothing here checks
            // their format or that one comes before the other.
            List<string> _fromDate = PaymentSetupsFilterMap["from_date"];
            if (_fromDate != null && _fromDate.Count > 0)
            {
                fromDate = _fromDate.ElementAt(_fromDate.Count - 1);
            }
            List<string> _toDate = PaymentSetupsFilterMap["to_date"];
            if (_toDate != null && _toDate.Count > 0)
            {
                toDate = _toDate.ElementAt(_toDate.Count - 1);
            }
            // status also keeps its whole list.
            List<string> _status = PaymentSetupsFilterMap["status"];
            if (_status != null && _status.Count > 0)
            {
                status = _status;
            }
            List<string> _pageSize = PaymentSetupsFilterMap["page_size"];
            if (_pageSize != null && _pageSize.Count > 0)
            {
                pageSize = _pageSize.ElementAt(_pageSize.Count - 1);
            }
            List<string> _queryId = PaymentSetupsFilterMap["query_id"];
            // The paging keys write into the same QueryId, FromIndex and ToIndex fields that a
            // response fills. A filter value and a returned value therefore cannot both be held at
            // once.
            if (_queryId != null && _queryId.Count > 0)
            {
                QueryId = _queryId.ElementAt(_queryId.Count - 1);
            }
            List<string> _fromIndex = PaymentSetupsFilterMap["from_index"];
            if (_fromIndex != null && _fromIndex.Count > 0)
            {
                FromIndex = _fromIndex.ElementAt(_fromIndex.Count - 1);
            }
            List<string> _toIndex = PaymentSetupsFilterMap["to_index"];
            if (_toIndex != null && _toIndex.Count > 0)
            {
                ToIndex = _toIndex.ElementAt(_toIndex.Count - 1);
            }
            return this;
        }

        /// <summary>
        /// Replaces any earlier id; FindBy never touches this field.
        /// </summary>
        public PaymentSetups ForCustomer(string idCustomer)
        {
            this.idCustomer = idCustomer;
            return this;
        }

        public PaymentSetups RetrievedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
    

    /// <summary>
    /// Runs the list request with the current filters. ApiException is rebuilt from the HTTP
    /// response; any other error becomes a LandefenApiException with status 0.
    /// </summary>
    public PaymentSetups Get(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				// The context is applied first because the handler receives this object as it
				// stands.
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				RetrievePaymentSetupsHandler Handler = new RetrievePaymentSetupsHandler();
				// Callers should read results from the returned object rather than assume it is
				// this instance.
				return Handler.Process(this);
			} catch (ApiException e) {
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

    /// <summary>
    /// Returns an enumerator that yields this instance.
    /// </summary>
    public new IEnumerator<PaymentSetups> GetEnumerator() {
			// Declared with new, so it applies only when the static type is PaymentSetups; through
			// a Base reference the inherited enumerator runs.
			yield return this;
        }

    }
}
