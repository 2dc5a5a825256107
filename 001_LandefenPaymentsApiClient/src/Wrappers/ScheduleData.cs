using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The schedule data of a payment setup ("schedule_data"), nested inside the setup.
    /// </summary>
    [DataContract]
    public class ScheduleData
    {
    }
}
