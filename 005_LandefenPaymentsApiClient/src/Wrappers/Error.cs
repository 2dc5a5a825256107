using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Error class
    /// </summary>
    [DataContract]
    public class Error
    {
        /// <summary>
        /// The code identifies the kind of failure and is kept as the string the API returned.
        /// </summary>
        [DataMember(Name = "code")]
        public string Code;

        [DataMember(Name = "message")]
        public string Message;

        /// <summary>
        /// The field names the request member the error refers to. It stays null when the error is
        /// not tied to one field.
        /// </summary>
        [DataMember(Name = "field")]
        public string Field;

        /// <summary>
        /// Method GetCode
        /// </summary>
        /// <return type="string">Error object> response from api.</return>
        public string GetCode()
        {
            return Code;
        }

        /// <summary>
        /// Method GetMessage
        /// </summary>
        /// <return type="string">Error object> response from api.</return>
        public string GetMessage()
        {
            return Message;
        }

        /// <summary>
        /// Method GetField
        /// </summary>
        /// <return type="string">Error object> response from api.</return>
        public string GetField()
        {
            return Field;
        }

        public new IEnumerator<Error> GetEnumerator() 
        {
            yield return this;
        }
    }
}
