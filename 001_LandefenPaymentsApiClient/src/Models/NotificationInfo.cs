using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// How the notifications of a payment are to be sent.
    /// </summary>
    [DataContract]
    public class NotificationInfo
    {
    }

}
