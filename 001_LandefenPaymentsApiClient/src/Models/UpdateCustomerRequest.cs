using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of an update-customer request: the fields of <see cref="CreateCustomerRequest" />.
    /// </summary>
    [DataContract]
    public class UpdateCustomerRequest : CreateCustomerRequest
    {
    }

}
