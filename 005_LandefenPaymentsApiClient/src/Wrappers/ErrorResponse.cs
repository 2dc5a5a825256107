using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// ErrorResponse class
    /// </summary>
    [DataContract]
    public class ErrorResponse
    {
        /// <summary>
        /// An error body can carry several errors at once. The list is null when the body has no
        /// "errors" key.
        /// </summary>
        [DataMember(Name = "errors")]
        public List<Error> Errors;

        /// <summary>
        /// Method GetErrors
        /// </summary>
        /// <return type="List<Error>">Error object> response from api.</return>
        public List<Error> GetErrors()
        {
            return Errors;
        }

        public new IEnumerator<ErrorResponse> GetEnumerator() 
        {
            yield return this;
        }
    }
}
