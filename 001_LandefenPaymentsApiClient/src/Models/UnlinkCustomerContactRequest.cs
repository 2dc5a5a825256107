using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of an unlink-contact request: the customer and the contact to unlink from it.
    /// </summary>
    [DataContract]
    public class UnlinkCustomerContactRequest : CustomerContactResponse
    {
    }

}
