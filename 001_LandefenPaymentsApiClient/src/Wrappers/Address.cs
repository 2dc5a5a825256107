/*
 * Holds one postal address as seven optional strings whose DataMember names map them to the
 * snake_case keys of the serialized form. The constructor fills every field from optional
 * arguments, the getters return the public fields unchanged, and GetEnumerator lets a single
 * instance stand where a sequence of addresses is iterated.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Address
    {
        [DataMember (Name = "address_line1")]
        public String AddressLine1;
        [DataMember (Name = "address_line2")]
        public String AddressLine2;
        [DataMember (Name = "address_city")]
        public String AddressCity;
        [DataMember (Name = "address_state")]
        public String AddressState;
        [DataMember (Name = "address_country")]
        public String AddressCountry;
        [DataMember (Name = "address_zip1")]
        public String AddressZip1;
        [DataMember (Name = "address_zip2")]
        public String AddressZip2;

        /// <summary>
        /// Each argument defaults to null, so new Address() gives an address with all seven fields
        /// null, and named arguments such as addressCity: "X" set only the fields wanted.
        /// </summary>
        public Address(
            String addressLine1 = null,
            String addressLine2 = null,
            String addressCity = null,
            String addressState = null,
            String addressCountry = null,
            String addressZip1 = null,
            String addressZip2 = null)
        {
            this.AddressLine1 = addressLine1;
            this.AddressLine2 = addressLine2;
            this.AddressCity = addressCity;
            this.AddressState = addressState;
            this.AddressCountry = addressCountry;
            this.AddressZip1 = addressZip1;
            this.AddressZip2 = addressZip2;

        }
        
        public String GetAddressLine1()
        {
            return this.AddressLine1;
        }

        public String GetAddressLine2()
        {
            return this.AddressLine2;
        }

        public String GetAddressCity()
        {
            return this.AddressCity;
        }

        public String GetAddressState()
        {
            return this.AddressState;
        }

        public String GetAddressCountry()
        {
            return this.AddressCountry;
        }

        public String GetAddressZip1()
        {
            return this.AddressZip1;
        }

        public String GetAddressZip2()
        {
            return this.AddressZip2;
        }
        /// <summary>
        /// Yields this instance once and ends, so a foreach over an Address runs its body exactly
        /// one time.
        /// </summary>
        public IEnumerator<Address> GetEnumerator()
        {
            yield return this;
        }
    }
}
