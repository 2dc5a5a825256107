using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Schedule information of a payment setup.
    /// </summary>
    [DataContract]
    public class ScheduleDetails
    {
    }

}
