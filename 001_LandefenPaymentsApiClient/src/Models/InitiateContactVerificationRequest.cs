using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a request that starts the verification of a contact: the customer and the contact.
    /// </summary>
    [DataContract]
    public class InitiateContactVerificationRequest : CustomerContactResponse
    {
    }

}
