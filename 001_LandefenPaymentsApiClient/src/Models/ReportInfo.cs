using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Details on the report of a payment.
    /// </summary>
    [DataContract]
    public class ReportInfo
    {
    }

}
