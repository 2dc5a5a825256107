/*
 * Holds the error list from a failed API response, bound to the "errors" key. GetEnumerator yields
 * the object once, so foreach treats it as a single item.
 */
using System.Collections;
using System.Collections.Generic;

using RestSharp;
using Newtonsoft.Json;

using System.Runtime.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;



namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class ErrorResponse
    {
        [DataMember(Name="errors")]
        public List<Error> Errors;
        public List<Error> GetErrors()
        {
            return Errors;
        }
        public IEnumerator<ErrorResponse> GetEnumerator()
        {
            yield return this;
        }
    }
}
