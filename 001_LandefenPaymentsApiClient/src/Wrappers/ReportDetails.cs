using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Details on the report of a payment ("report_details"), nested inside the payment.
    /// </summary>
    [DataContract]
    public class ReportDetails
    {
    }
}
