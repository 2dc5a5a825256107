using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a simple-payment request: the payment to make, with the fields of <see cref="PaymentResponse" />.
    /// </summary>
    [DataContract]
    public class SimplePaymentRequest : PaymentResponse
    {
    }

}
