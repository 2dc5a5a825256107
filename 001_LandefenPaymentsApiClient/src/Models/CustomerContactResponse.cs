using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A contact of a customer, with the customer it belongs to.
    /// </summary>
    [DataContract]
    public class CustomerContactResponse
    {
        /// <summary>
        /// The customer.
        /// </summary>
        /// <value>The customer.</value>
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public CustomerResponse Customer { get; set; }

        /// <summary>
        /// The contact.
        /// </summary>
        /// <value>The contact.</value>
        [DataMember(Name="contact", EmitDefaultValue=false)]
        public ContactInfo Contact { get; set; }
    }

}
