/*
 * Holds two ResourceAudit entries, one for creation and one for last modification, under the keys
 * "created" and "last_modified". The getters return the public fields unchanged, so either one is
 * null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class AuditInfo
    {
        [DataMember(Name = "created")]
        public ResourceAudit Created;

        [DataMember(Name = "last_modified")]
        public ResourceAudit LastModified;

        public AuditInfo()
        {
        }

        public ResourceAudit GetCreated()
        {
            return this.Created;
        }
        public ResourceAudit GetLastModified()
        {
            return this.LastModified;
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<AuditInfo> GetEnumerator()
        {
            // Yields this instance once, so a foreach over the result visits exactly one item: the
            // object itself.
            yield return this;
        }
    }
}
