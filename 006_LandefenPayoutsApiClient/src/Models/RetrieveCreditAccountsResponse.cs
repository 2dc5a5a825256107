using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// A page of credit accounts.
    /// </summary>
    [DataContract]
    public class RetrieveCreditAccountsResponse
    {
        /// <summary>
        /// The credit accounts of this page.
        /// </summary>
        [DataMember(Name="list", EmitDefaultValue=false)]
        public List<CreditAccountResponse> List { get; set; }

        /// <summary>
        /// The number of records the search found.
        /// </summary>
        [DataMember(Name="total_results_count", EmitDefaultValue=false)]
        public int TotalResultsCount { get; set; }

        /// <summary>
        /// True when records follow this page.
        /// </summary>
        [DataMember(Name="has_more_results", EmitDefaultValue=false)]
        public bool HasMoreResults { get; set; }

        /// <summary>
        /// The number of records a page holds.
        /// </summary>
        [DataMember(Name="page_size", EmitDefaultValue=false)]
        public int PageSize { get; set; }

        /// <summary>
        /// The position of the first record of this page, counted from 0.
        /// </summary>
        [DataMember(Name="from_index", EmitDefaultValue=false)]
        public int FromIndex { get; set; }

        /// <summary>
        /// The position of the last record of this page.
        /// </summary>
        [DataMember(Name="to_index", EmitDefaultValue=false)]
        public int ToIndex { get; set; }

        /// <summary>
        /// The id of the search, to read its other pages.
        /// </summary>
        [DataMember(Name="query_id", EmitDefaultValue=false)]
        public string QueryId { get; set; }

        /// <summary>
        /// The address the page was read from.
        /// </summary>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
    }
}
