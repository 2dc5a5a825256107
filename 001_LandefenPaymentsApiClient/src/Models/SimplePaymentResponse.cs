using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The payment that a simple-payment request made.
    /// </summary>
    [DataContract]
    public class SimplePaymentResponse : PaymentResponse
    {
    }

}
