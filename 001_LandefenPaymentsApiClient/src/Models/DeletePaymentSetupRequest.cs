using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a delete-payment-setup request: the fields of <see cref="PaymentSetupResponse" />.
    /// </summary>
    [DataContract]
    public class DeletePaymentSetupRequest : PaymentSetupResponse
    {
    }

}
