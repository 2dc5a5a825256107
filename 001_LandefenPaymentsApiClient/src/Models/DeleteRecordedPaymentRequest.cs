using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a delete-recorded-payment request: the fields of <see cref="RecordedPaymentResponse" />.
    /// </summary>
    [DataContract]
    public class DeleteRecordedPaymentRequest : RecordedPaymentResponse
    {
    }

}
