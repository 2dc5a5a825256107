using Common.Logging;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;


namespace Landefen.PaymentsApi.Client.Wrappers {
    //
    // Represents the payment instruction resource response received in a request to list or get recorded payments
    //
    [DataContract()]
    public class RecordedPayments : Base {
        #region Attributes

        // list of recorded payments returned by the query service
        [DataMember(Name = "list", IsRequired = false)]
        public List<RecordedPayment> List;

        // total results count
        [DataMember(Name = "total_results_count", IsRequired = false)]
        public string TotalResultsCount;

        // indicates if the query has more results to be browsed 
        [DataMember(Name = "has_more_results", IsRequired = false)]
        public string HasMoreResults;

        // recorded payment URL
        [DataMember(Name = "url", IsRequired = false)]
        public string Url;

        // query result start index
        [DataMember(Name = "from_index", IsRequired = false)]
        public string FromIndex;

        // query result last index
        [DataMember(Name = "to_index", IsRequired = false)]
        public string ToIndex;

        // recorded payment query ID which can be used for browsing large result sets 
        [DataMember(Name = "query_id", IsRequired = false)]
        public string QueryId;

        #endregion

        #region Constructors

        /// <summary>
        /// Fields are filled by deserialization or by FindBy before a query.
        /// </summary>
        public RecordedPayments() { }

        #endregion

        #region Accessors

        // Returns list of recorded payments returned by the query service
        public List<RecordedPayment> GetList() {
            return this.List;
        }

        // Returns total results count
        public string GetTotalResultsCount() {
            return this.TotalResultsCount;
        }

        // Returns indicates if the query has more results to be browsed 
        public string GetHasMoreResults() {
            return this.HasMoreResults;
        }

        // Returns recorded payment URL
        public string GetUrl() {
            return this.Url;
        }

        // Returns query result start index
        public string GetFromIndex() {
            return this.FromIndex;
        }

        // Returns query result last index
        public string GetToIndex() {
            return this.ToIndex;
        }

        // Returns recorded payment query ID which can be used for browsing large result sets 
        public string GetQueryId() {
            return this.QueryId;
        }

        // Sets client key
        public RecordedPayments ForClient(string clientKey) {
            base.ForClient(clientKey);
            return this;
        }

        // Sets channel
        public RecordedPayments VideChannel(string channel) {
            base.VideChannel(channel);
            return this;
        }

        // Sets query filters for listing recorded payments
        public RecordedPayments FindBy(MultiMap<string> RecordedPaymentsFilterMap) {

            //reading result start index
            List<string> fromIndex = null;
            // The null check below relies on the MultiMap indexer returning null or an empty list
            // for a missing key instead of throwing.
            fromIndex = RecordedPaymentsFilterMap["from_index"];
            if (fromIndex != null && fromIndex.Count > 0) {

                FromIndex = fromIndex[fromIndex.Count - 1];
            }

            //reading result last index
            List<string> toIndex = null;
            // Same rule as from_index: last value wins, absent or empty leaves ToIndex unchanged.
            toIndex = RecordedPaymentsFilterMap["to_index"];
            if (toIndex != null && toIndex.Count > 0) {

                ToIndex = toIndex[toIndex.Count - 1];
            }

            //reading query ID
            List<string> queryId = null;
            // Same rule for query_id, which lets a later call continue browsing an earlier result
            // set.
            queryId = RecordedPaymentsFilterMap["query_id"];
            if (queryId != null && queryId.Count > 0) {

                QueryId = queryId[queryId.Count - 1];
            }

            return this;
        }

        // Returns this resource unchanged
        public RecordedPayments ForCustomer() {

            return this;
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// Yields this page as a one-item sequence.
        /// </summary>
        public IEnumerator<RecordedPayments> GetEnumerator() {

            yield return this;
        }

        #endregion
    }

}
