using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Details on how to execute the notifications of a payment ("notification_details"), nested inside the payment.
    /// </summary>
    [DataContract]
    public class NotificationDetails
    {
    }
}
