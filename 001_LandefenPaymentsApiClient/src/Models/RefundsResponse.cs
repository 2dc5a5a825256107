using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// One page of refunds found by a search.
    /// </summary>
    [DataContract]
    public class RefundsResponse
    {
        /// <summary>
        /// The refunds of this page.
        /// </summary>
        /// <value>The refunds of this page.</value>
        [DataMember(Name="list", EmitDefaultValue=false)]
        public List<RefundResponse> List { get; set; }

        /// <summary>
        /// Number of refunds that match the search.
        /// </summary>
        /// <value>Number of refunds that match the search.</value>
        [DataMember(Name="total_results_count", EmitDefaultValue=false)]
        public string TotalResultsCount { get; set; }

        /// <summary>
        /// Whether more refunds follow this page.
        /// </summary>
        /// <value>Whether more refunds follow this page.</value>
        [DataMember(Name="has_more_results", EmitDefaultValue=false)]
        public string HasMoreResults { get; set; }

        /// <summary>
        /// URI of this page.
        /// </summary>
        /// <value>URI of this page.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Index of the first result of this page.
        /// </summary>
        /// <value>Index of the first result of this page.</value>
        [DataMember(Name="from_index", EmitDefaultValue=false)]
        public string FromIndex { get; set; }

        /// <summary>
        /// Index of the last result of this page.
        /// </summary>
        /// <value>Index of the last result of this page.</value>
        [DataMember(Name="to_index", EmitDefaultValue=false)]
        public string ToIndex { get; set; }

        /// <summary>
        /// Id of the search, for fetching further pages.
        /// </summary>
        /// <value>Id of the search, for fetching further pages.</value>
        [DataMember(Name="query_id", EmitDefaultValue=false)]
        public string QueryId { get; set; }

        /// <summary>
        /// Number of results a page.
        /// </summary>
        /// <value>Number of results a page.</value>
        [DataMember(Name="page_size", EmitDefaultValue=false)]
        public string PageSize { get; set; }
    }

}
