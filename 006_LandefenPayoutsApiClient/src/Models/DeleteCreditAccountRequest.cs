using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The body of a credit account delete.
    /// </summary>
    [DataContract]
    public class DeleteCreditAccountRequest
    {
    }
}
