using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A postal address.
    /// </summary>
    [DataContract]
    public class AddressInfo
    {
        /// <summary>
        /// First line of the street address.
        /// </summary>
        /// <value>First line of the street address.</value>
        [DataMember(Name="address_line1", EmitDefaultValue=false)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Second line of the street address.
        /// </summary>
        /// <value>Second line of the street address.</value>
        [DataMember(Name="address_line2", EmitDefaultValue=false)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// City.
        /// </summary>
        /// <value>City.</value>
        [DataMember(Name="address_city", EmitDefaultValue=false)]
        public string AddressCity { get; set; }

        /// <summary>
        /// State or province code.
        /// </summary>
        /// <value>State or province code.</value>
        [DataMember(Name="address_state", EmitDefaultValue=false)]
        public string AddressState { get; set; }

        /// <summary>
        /// Country code.
        /// </summary>
        /// <value>Country code.</value>
        [DataMember(Name="address_country", EmitDefaultValue=false)]
        public string AddressCountry { get; set; }

        /// <summary>
        /// Postal code.
        /// </summary>
        /// <value>Postal code.</value>
        [DataMember(Name="address_zip1", EmitDefaultValue=false)]
        public string AddressZip1 { get; set; }

        /// <summary>
        /// Postal code extension.
        /// </summary>
        /// <value>Postal code extension.</value>
        [DataMember(Name="address_zip2", EmitDefaultValue=false)]
        public string AddressZip2 { get; set; }
    }

}
