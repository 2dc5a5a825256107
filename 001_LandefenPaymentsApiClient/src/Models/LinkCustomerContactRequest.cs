using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a link-contact request: the customer and the contact to link to it.
    /// </summary>
    [DataContract]
    public class LinkCustomerContactRequest : CustomerContactResponse
    {
    }

}
