using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a create-refund request: the fields of <see cref="RefundResponse" />.
    /// </summary>
    [DataContract]
    public class CreateRefundRequest : RefundResponse
    {
    }

}
