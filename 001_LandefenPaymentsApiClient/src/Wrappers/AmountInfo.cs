using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Amount information of a payment setup (PaymentSetup.AmountInfo, "amount_info"). No file
    /// reads or sets any of its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class AmountInfo
    {
    }
}
