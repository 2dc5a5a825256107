using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Schedule data of a payment setup.
    /// </summary>
    [DataContract]
    public class ScheduleDataInfo
    {
    }

}
