using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Who created and last changed a resource, and when.
    /// </summary>
    [DataContract]
    public class AuditDetails
    {
        /// <summary>
        /// Who created the resource, through which channel, and when.
        /// </summary>
        /// <value>Who created the resource, through which channel, and when.</value>
        [DataMember(Name="created", EmitDefaultValue=false)]
        public ResourceAuditInfo Created { get; set; }

        /// <summary>
        /// Who last changed the resource, through which channel, and when.
        /// </summary>
        /// <value>Who last changed the resource, through which channel, and when.</value>
        [DataMember(Name="last_modified", EmitDefaultValue=false)]
        public ResourceAuditInfo LastModified { get; set; }
    }

}
