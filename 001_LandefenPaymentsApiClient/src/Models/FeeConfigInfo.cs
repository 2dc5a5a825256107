using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The fee settings a fee is computed from.
    /// </summary>
    [DataContract]
    public class FeeConfigInfo
    {
        /// <summary>
        /// Structure of the fee.
        /// </summary>
        /// <value>Structure of the fee.</value>
        [DataMember(Name="fee_structure", EmitDefaultValue=false)]
        public string FeeStructure { get; set; }

        /// <summary>
        /// Fee settings, one a fee type.
        /// </summary>
        /// <value>Fee settings, one a fee type.</value>
        [DataMember(Name="fee_config_details", EmitDefaultValue=false)]
        public List<FeeConfigDetailInfo> FeeConfigDetails { get; set; }
    }

}
