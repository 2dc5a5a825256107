using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The body of a manage-enrollment request: the fields of <see cref="PBTEnrollmentResponse" />.
    /// </summary>
    [DataContract]
    public class ManagePBTRequest : PBTEnrollmentResponse
    {
    }

}
