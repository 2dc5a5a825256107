using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a replace-funding-account request: the fields of <see cref="FundingAccountResponse" />.
    /// </summary>
    [DataContract]
    public class ReplaceFundingAccountRequest : FundingAccountResponse
    {
    }

}
