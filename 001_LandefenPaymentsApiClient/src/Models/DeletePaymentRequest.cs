using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a delete-payment request: the fields of <see cref="PaymentResponse" />.
    /// </summary>
    [DataContract]
    public class DeletePaymentRequest : PaymentResponse
    {
    }

}
