using Common.Logging;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers {
    //
    // Contains audit details about the requestor of the resource
    //
    [DataContract()]
    public class ResourceAudit {

        #region Attributes

        // channel whether internet or mobile
        [DataMember(Name = "channel", IsRequired = false)]
        public string Channel;

        // requestor type such as customer, client, channel or system
        [DataMember(Name = "requestor_type", IsRequired = false)]
        public string RequestorType;

        // payment request handled by an app or a customer
        [DataMember(Name = "requestor", IsRequired = false)]
        public string Requestor;

        // request timestamp
        [DataMember(Name = "timestamp", IsRequired = false)]
        public string Timestamp;

        #endregion

        #region Constructors

        /// <summary>
        /// Plain data holder; fields are filled by deserialization.
        /// </summary>
        public ResourceAudit() { }

        #endregion

        #region Accessors

        // Returns channel whether internet or mobile
        public string GetChannel() {
            return this.Channel;
        }

        // Returns requestor type such as customer, client, channel or system
        public string GetRequestorType() {
            return this.RequestorType;
        }

        // Returns payment request handled by an app or a customer
        public string GetRequestor() {
            return this.Requestor;
        }

        // Returns request timestamp
        public string GetTimestamp() {
            return this.Timestamp;
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// Yields this single audit record as a one-item sequence.
        /// </summary>
        public IEnumerator<ResourceAudit> GetEnumerator() {

            yield return this;
        }
        #endregion
    }

}
