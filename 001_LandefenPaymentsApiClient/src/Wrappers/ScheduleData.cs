using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Schedule data of a payment setup (PaymentSetup.ScheduleData, "schedule_data"). No file reads
    /// or sets any of its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class ScheduleData
    {
    }
}
