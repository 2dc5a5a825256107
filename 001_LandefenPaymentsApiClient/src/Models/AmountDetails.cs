using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Amount information of a payment setup.
    /// </summary>
    [DataContract]
    public class AmountDetails
    {
    }

}
