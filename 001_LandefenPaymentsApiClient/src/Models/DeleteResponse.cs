using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The answer to a delete of a payment, payment setup or funding account.
    /// </summary>
    [DataContract]
    public class DeleteResponse
    {
        /// <summary>
        /// Id of the resource.
        /// </summary>
        /// <value>Id of the resource.</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Permanent URI of the resource.
        /// </summary>
        /// <value>Permanent URI of the resource.</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Status of the resource.
        /// </summary>
        /// <value>Status of the resource.</value>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Whether the resource is deleted.
        /// </summary>
        /// <value>Whether the resource is deleted.</value>
        [DataMember(Name="deleted", EmitDefaultValue=false)]
        public string Deleted { get; set; }
    }

}
