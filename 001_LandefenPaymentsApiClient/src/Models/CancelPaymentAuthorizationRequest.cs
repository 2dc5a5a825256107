using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a cancel-payment-authorization request: the fields of <see cref="PaymentAuthorizationResponse" />.
    /// </summary>
    [DataContract]
    public class CancelPaymentAuthorizationRequest : PaymentAuthorizationResponse
    {
    }

}
