using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// One audit entry: who changed a resource, through which channel, and when.
    /// </summary>
    [DataContract]
    public class ResourceAuditInfo
    {
        /// <summary>
        /// Channel the change came through.
        /// </summary>
        /// <value>Channel the change came through.</value>
        [DataMember(Name="channel", EmitDefaultValue=false)]
        public string Channel { get; set; }

        /// <summary>
        /// Type of the requestor that made the change.
        /// </summary>
        /// <value>Type of the requestor that made the change.</value>
        [DataMember(Name="requestor_type", EmitDefaultValue=false)]
        public string RequestorType { get; set; }

        /// <summary>
        /// Requestor that made the change.
        /// </summary>
        /// <value>Requestor that made the change.</value>
        [DataMember(Name="requestor", EmitDefaultValue=false)]
        public string Requestor { get; set; }

        /// <summary>
        /// Time of the change.
        /// </summary>
        /// <value>Time of the change.</value>
        [DataMember(Name="timestamp", EmitDefaultValue=false)]
        public string Timestamp { get; set; }
    }

}
