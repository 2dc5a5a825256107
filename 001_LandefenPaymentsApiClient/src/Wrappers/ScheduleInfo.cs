using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Schedule information of a payment setup (PaymentSetup.ScheduleInfo, "schedule_info"). No
    /// file reads or sets any of its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class ScheduleInfo
    {
    }
}
