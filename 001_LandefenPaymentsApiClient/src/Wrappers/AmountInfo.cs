using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The amount info of a payment setup ("amount_info"), nested inside the setup.
    /// </summary>
    [DataContract]
    public class AmountInfo
    {
    }
}
