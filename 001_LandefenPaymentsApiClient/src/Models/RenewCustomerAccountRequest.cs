using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a renew-customer-account request: the fields of <see cref="CustomerAccountResponse" />.
    /// </summary>
    [DataContract]
    public class RenewCustomerAccountRequest : CustomerAccountResponse
    {
    }

}
