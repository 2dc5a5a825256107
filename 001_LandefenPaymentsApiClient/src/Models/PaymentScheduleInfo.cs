using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The schedule of the payments of a payment setup.
    /// </summary>
    [DataContract]
    public class PaymentScheduleInfo
    {
        /// <summary>
        /// How often the payment recurs.
        /// </summary>
        /// <value>How often the payment recurs.</value>
        [DataMember(Name="payment_recurring_type", EmitDefaultValue=false)]
        public string PaymentRecurringType { get; set; }

        /// <summary>
        /// How many times the payment recurs.
        /// </summary>
        /// <value>How many times the payment recurs.</value>
        [DataMember(Name="payment_recurring_count", EmitDefaultValue=false)]
        public string PaymentRecurringCount { get; set; }

        /// <summary>
        /// Type of the payment amount.
        /// </summary>
        /// <value>Type of the payment amount.</value>
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }

        /// <summary>
        /// Date of the first payment.
        /// </summary>
        /// <value>Date of the first payment.</value>
        [DataMember(Name="payment_start_date", EmitDefaultValue=false)]
        public string PaymentStartDate { get; set; }

        /// <summary>
        /// Date of the last payment.
        /// </summary>
        /// <value>Date of the last payment.</value>
        [DataMember(Name="payment_end_date", EmitDefaultValue=false)]
        public string PaymentEndDate { get; set; }

        /// <summary>
        /// Limit on the amount to be paid.
        /// </summary>
        /// <value>Limit on the amount to be paid.</value>
        [DataMember(Name="payment_limit_amount", EmitDefaultValue=false)]
        public string PaymentLimitAmount { get; set; }

        /// <summary>
        /// Id of the payment plan.
        /// </summary>
        /// <value>Id of the payment plan.</value>
        [DataMember(Name="payment_plan_id", EmitDefaultValue=false)]
        public string PaymentPlanId { get; set; }

        /// <summary>
        /// Days to defer the payment.
        /// </summary>
        /// <value>Days to defer the payment.</value>
        [DataMember(Name="payment_defer_days", EmitDefaultValue=false)]
        public string PaymentDeferDays { get; set; }
    }

}
