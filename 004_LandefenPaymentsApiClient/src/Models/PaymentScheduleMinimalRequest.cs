using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A minimal schedule object, required for use with PUT on /payment-methods
    /// </summary>
    [DataContract]
    public class PaymentScheduleMinimalRequest :  IEquatable<PaymentScheduleMinimalRequest>
    {
        

        /// <summary>
        /// Used by self-managed merchants to specify a limit on the amount to be paid. There is no default. This field is not required. Optional. USD is the only supported currency. Maximum is 40 digits with 20 digits after the decimal point. 
        /// </summary>
        /// <value>Used by self-managed merchants to specify a limit on the amount to be paid. There is no default. This field is not required. Optional. USD is the only supported currency. Maximum is 40 digits with 20 digits after the decimal point. </value>
        [DataMember(Name="payment_limit_amount", EmitDefaultValue=false)]
        public string PaymentLimitAmount { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentScheduleMinimalRequest" /> class.
        /// </summary>
        /// <param name="paymentLimitAmount">Used by self-managed merchants to specify a limit on the amount to be paid. There is no default. This field is not required. Optional. USD is the only supported currency. Maximum is 40 digits with 20 digits after the decimal point. .</param>
        public PaymentScheduleMinimalRequest(string paymentLimitAmount = null)
        {
            // Stored as given; the digit limits and currency are not checked here.
            this.PaymentLimitAmount = paymentLimitAmount;
        }
        

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class PaymentScheduleMinimalRequest {\n");
            // A null amount appends nothing, leaving the label with an empty value.
            sb.Append("  PaymentLimitAmount: ").Append(PaymentLimitAmount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft honours the DataMember settings, so a null amount is left out rather than
            // written as null, and the output is then "{}".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any other type, or null, becomes null through "as" and so compares unequal.
            return this.Equals(input as PaymentScheduleMinimalRequest);
        }

        /// <summary>
        /// Returns true if PaymentScheduleMinimalRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of PaymentScheduleMinimalRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PaymentScheduleMinimalRequest input)
        {
            if (input == null)
                return false;

            // Two null amounts count as equal. Otherwise the text is compared ordinally and
            // case-sensitively, so "10.0" and "10.00" are different requests even though they name
            // the same sum.
            return 
                (
                    this.PaymentLimitAmount == input.PaymentLimitAmount ||
                    (this.PaymentLimitAmount != null &&
                    this.PaymentLimitAmount.Equals(input.PaymentLimitAmount))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Null amount gives 41; otherwise 41 * 59 + h = 2419 + h, wrapping on overflow.
                // Equal amounts always hash alike, as Equals requires.
                int hashCode = 41;
                if (this.PaymentLimitAmount != null)
                    hashCode = hashCode * 59 + this.PaymentLimitAmount.GetHashCode();
                return hashCode;
            }
        }
    }

}
