/*
 * Holds a refund listing query and, after Get, its page of results. A caller sets the filter
 * fields (customer id, confirmation number, statuses, date range, page size) on the public fields,
 * then calls Get. Get stores the invocation context, passes this object to RetrieveRefundsHandler
 * and returns the handler's Refunds. Counts, flags and indices are strings, not numbers or
 * booleans.
 */
using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Query and result for refunds in one object: the filter fields go into the request, and
    /// List, the counts and the indices are filled from the response.
    /// </summary>
    [DataContract()]
    public class Refunds : Base
    {
		/// <summary>
		/// The page of refunds; null on an object that has only been used as a query.
		/// </summary>
		[DataMember(Name = "list")]
        public List<Refund> List;

		/// <summary>
		/// A string like the flag and indices below; parse it before treating it as a number.
		/// </summary>
		[DataMember(Name = "total_results_count")]
        public String TotalResultsCount;

		[DataMember(Name = "has_more_results")]
        public String HasMoreResults;

		[DataMember(Name = "url")]
        public String Url;

		[DataMember(Name = "from_index")]
        public String FromIndex;

		[DataMember(Name = "to_index")]
        public String ToIndex;

		[DataMember(Name = "query_id")]
        public String QueryId;
        /// <summary>
        /// Filters start here; each is null until assigned.
        /// </summary>
        [DataMember(Name = "id_customer")]
        public string idCustomer;
        [DataMember(Name = "confirmation_number")]
        public string confirmationNumber;
        /// <summary>
        /// Several statuses can be given at once.
        /// </summary>
        [DataMember(Name = "status")]
        public List<string> status;
        [DataMember(Name = "from_date")]
        public string fromDate;
        [DataMember(Name = "to_date")]
        public string toDate;
        /// <summary>
        /// Also a string, not an int.
        /// </summary>
        [DataMember(Name = "page_size")]
        public string pageSize;

        /// <summary>
        /// Leaves every field null; the class has getters but no setters, so filters go straight
        /// into the public fields.
        /// </summary>
        public Refunds() { }

        /// <summary>
        /// Returns the stored list itself, so changing it changes this object.
        /// </summary>
        public List<Refund> GetList()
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

        public string GetConfirmationNumber()
        {
            return this.confirmationNumber;
        }

        /// <summary>
        /// The same list instance, not a copy.
        /// </summary>
        public List<string> GetStatus()
        {
            return this.status;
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
        /// Returns this so that setup calls chain before Get.
        /// </summary>
        public Refunds ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public Refunds VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Lists refunds using the current filters. WithContext must precede the handler; errors
        /// are wrapped as in Refund.Create.
        /// </summary>
        public Refunds Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context is stored on this object before the handler sees it.
                WithContext(invocation_context, live_mode, api_end_point);
                RetrieveRefundsHandler handler = new RetrieveRefundsHandler();
                // Read the results from this return value.
                return handler.Process(this);
            }
            catch (ApiException e)
            {
                // The response status and body become a LandefenApiException.
                throw LandefenApiException.ConstructFromHttpResponse(e);
            }
            catch (Exception e)
            {
                // Any other failure is wrapped with code 0, the original kept as inner exception.
                throw new LandefenApiException(e.Message, 0, e);
            }
        }
    }
}
