/*
 * Describes one contact entry as serializable string fields: its value, type, status, verifying
 * party and verification code. Each With or Is method assigns its fields and returns the same
 * instance, so calls chain in any order. When a field is set twice, the last call wins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Contact : Base
    {
        [DataMember(Name = "value")]
        public string Value;

        [DataMember(Name = "type")]
        public string Type;

        [DataMember(Name = "verified_by")]
        public string VerifiedBy;

        [DataMember(Name = "status")]
        public string Status;

        [DataMember(Name = "verification_code")]
        public string VerificationCode;
        public Contact()
        {
        }

        public string GetValue() { 
        	return this.Value; 
        }

        public string GetType() { 
        	return this.Type; 
        }

        public  string GetVerifiedBy() { 
        	return this.VerifiedBy; 
        }

        public string GetStatus() { 
        	return this.Status; 
        }

        public string GetVerificationCode() { 
        	return this.VerificationCode; 
        }
        /// <summary>
        /// Sets type and value together. No argument is checked, so passing null clears the
        /// matching field.
        /// </summary>
        public Contact WithContactDetails(string type,string value)
        {
            this.Type = type;
            this.Value = value;
            return this;
        }
        public Contact WithStatus(string status)
        {
            this.Status = status;
            return this;
        }
        /// <summary>
        /// This setter is named Is rather than With, but it only stores verifiedBy and returns
        /// this.
        /// </summary>
        public Contact IsVerifiedBy(string verifiedBy)
        {
            this.VerifiedBy = verifiedBy;
            return this;
        }
        public Contact WithVerificationCode(string verificationCode)
        {
            this.VerificationCode = verificationCode;
            return this;
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<Contact> GetEnumerator()
        {
            // Yields this object once, so enumerating a Contact gives a one-item sequence.
            yield return this;
        }
    }
}
