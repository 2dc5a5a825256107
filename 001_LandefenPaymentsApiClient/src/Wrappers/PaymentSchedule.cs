/*
 * Describes a recurring payment plan: recurrence type and count, amount type, start and end dates,
 * limit amount, plan id and defer days. All of these are strings under snake_case keys. Every
 * value can be set through the constructor's optional parameters. Only the limit amount also has a
 * fluent setter, WithPaymentLimitAmount; the other fields change only through direct field
 * assignment or serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class PaymentSchedule
    {
        [DataMember(Name = "payment_recurring_type")]
        public string PaymentRecurringType;

        [DataMember(Name = "payment_recurring_count")]
        public string PaymentRecurringCount;

        [DataMember(Name = "payment_amount_type")]
        public string PaymentAmountType;

        [DataMember(Name = "payment_start_date")]
        public string PaymentStartDate;

        [DataMember(Name = "payment_end_date")]
        public string PaymentEndDate;

        [DataMember(Name = "payment_limit_amount")]
        public string PaymentLimitAmount;

        [DataMember(Name = "payment_plan_id")]
        public string PaymentPlanId;

        [DataMember(Name = "payment_defer_days")]
        public string PaymentDeferDays;

        /// <summary>
        /// Every parameter defaults to null and is copied straight into its field, so named
        /// arguments pick a subset. For example, new PaymentSchedule(paymentRecurringType: "A",
        /// paymentRecurringCount: "6") sets those two fields and leaves the other six null.
        /// </summary>
        public PaymentSchedule(string paymentRecurringType = null, string paymentRecurringCount = null, string paymentAmountType = null, string paymentStartDate = null, string paymentEndDate = null, string paymentLimitAmount = null, string paymentPlanId = null, string paymentDeferDays = null)
        {
            this.PaymentRecurringType = paymentRecurringType ;
            this.PaymentRecurringCount = paymentRecurringCount ;
            this.PaymentAmountType = paymentAmountType ;
            this.PaymentStartDate = paymentStartDate ;
            this.PaymentEndDate = paymentEndDate ;
            this.PaymentLimitAmount = paymentLimitAmount ;
            this.PaymentPlanId = paymentPlanId ;
            this.PaymentDeferDays = paymentDeferDays ;
        }

        public string GetPaymentRecurringType() { 
        	return this.PaymentRecurringType; 
        }

        public string GetPaymentRecurringCount() { 
        	return this.PaymentRecurringCount; 
        }

        public string GetPaymentAmountType() { 
        	return this.PaymentAmountType; 
        }

        public string GetPaymentStartDate() { 
        	return this.PaymentStartDate; 
        }

        public string GetPaymentEndDate() { 
        	return this.PaymentEndDate; 
        }

        public string GetPaymentLimitAmount() { 
        	return this.PaymentLimitAmount; 
        }

        public string GetPaymentPlanId() { 
        	return this.PaymentPlanId; 
        }

        public string GetPaymentDeferDays() { 
        	return this.PaymentDeferDays; 
        }
        /// <summary>
        /// Overwrites only the limit amount and returns this, so it can follow the constructor in a
        /// single expression.
        /// </summary>
        public PaymentSchedule WithPaymentLimitAmount(string paymentLimitAmount)
        {
            this.PaymentLimitAmount = paymentLimitAmount;
            return this;
        }
        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<PaymentSchedule> GetEnumerator()
        {
            // Yields this schedule once as a one-item sequence.
            yield return this;
        }
    }
}
