using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The body of a payout setup delete.
    /// </summary>
    [DataContract]
    public class DeletePayoutSetupRequest
    {
    }
}
