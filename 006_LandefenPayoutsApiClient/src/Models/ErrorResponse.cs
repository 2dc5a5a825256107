using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The body of a failed call.
    /// </summary>
    [DataContract]
    public class ErrorResponse
    {
        /// <summary>
        /// The errors of the failed call.
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public List<Error> Errors { get; set; }
    }
}
