using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// One page of enrollments found by a search.
    /// </summary>
    [DataContract]
    public class PBTEnrollmentsResponse
    {
        /// <summary>
        /// The enrollments of this page.
        /// </summary>
        /// <value>The enrollments of this page.</value>
        [DataMember(Name="list", EmitDefaultValue=false)]
        public List<PBTEnrollmentResponse> List { get; set; }

        /// <summary>
        /// Number of enrollments that match the search.
        /// </summary>
        /// <value>Number of enrollments that match the search.</value>
        [DataMember(Name="total_results_count", EmitDefaultValue=false)]
        public string TotalResultsCount { get; set; }
    }

}
