using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// One fee setting: its type and its parameters.
    /// </summary>
    [DataContract]
    public class FeeConfigDetailInfo
    {
        /// <summary>
        /// Type of the fee setting.
        /// </summary>
        /// <value>Type of the fee setting.</value>
        [DataMember(Name="fee_config_type", EmitDefaultValue=false)]
        public string FeeConfigType { get; set; }

        /// <summary>
        /// Parameters of the fee setting, name to value.
        /// </summary>
        /// <value>Parameters of the fee setting, name to value.</value>
        [DataMember(Name="fee_config_params", EmitDefaultValue=false)]
        public Dictionary<string, string> FeeConfigParams { get; set; }
    }

}
