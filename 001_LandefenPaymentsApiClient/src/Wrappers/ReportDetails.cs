using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Details on the report of a payment (Payment.ReportDetails, "report_details"). No file reads
    /// or sets any of its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class ReportDetails
    {
    }
}
