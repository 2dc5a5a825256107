/*
 * Holds a code, message and field name under the keys "code", "message" and "field". It has no
 * setters, so it gets values only through direct assignment to its public fields or through
 * serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Error
    {
        [DataMember(Name = "code")]
        public string Code;

        [DataMember(Name = "message")]
        public string Message;

        [DataMember(Name = "field")]
        public string Field;

        public Error()
        {
        }

        public string GetCode() { 
        	return this.Code; 
        }

        public string GetMessage() { 
        	return this.Message; 
        }

        public string GetField() { 
        	return this.Field; 
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<Error> GetEnumerator()
        {
            // Yields this error once, so it can be enumerated as a single-item sequence.
            yield return this;
        }
    }
}
