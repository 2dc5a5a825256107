using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The payee fields to change.
    /// </summary>
    [DataContract]
    public class UpdatePayeeRequest : CreatePayeeRequest
    {
    }
}
