using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The body of a payout delete.
    /// </summary>
    [DataContract]
    public class DeletePayoutRequest
    {
    }
}
