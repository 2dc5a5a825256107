using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The schedule info of a payment setup ("schedule_info"), nested inside the setup.
    /// </summary>
    [DataContract]
    public class ScheduleInfo
    {
    }
}
