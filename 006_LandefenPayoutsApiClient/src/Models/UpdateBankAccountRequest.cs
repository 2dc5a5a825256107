using System.Runtime.Serialization;

namespace Landefen.PayoutsApi.Client.Models
{
    /// <summary>
    /// The bank account fields to change.
    /// </summary>
    [DataContract]
    public class UpdateBankAccountRequest : AddBankAccountRequest
    {
    }
}
