using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a create-payment-setup request: the fields of <see cref="PaymentSetupResponse" />.
    /// </summary>
    [DataContract]
    public class CreatePaymentSetupRequest : PaymentSetupResponse
    {
    }

}
