using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// How notifications on a payment are to be executed (Payment.NotificationDetails,
    /// "notification_details"). No file reads or sets any of its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class NotificationDetails
    {
    }
}
