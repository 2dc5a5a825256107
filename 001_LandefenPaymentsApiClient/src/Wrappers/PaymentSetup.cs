  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// A single recurring payment setup as returned by the service, reached through PaymentSetups.
    /// Schedule details are held in nested objects, while fees and timestamps stay as strings.
    /// </summary>
    public partial class PaymentSetup : Base
    {
        /// <summary>
        /// Represents the payment setup landefen id.
        /// </summary>
		[DataMember(Name = "id")]
        public String Id;

        /// <summary>
        /// Represents the confirmation number of the payment setup.
        /// </summary>
		[DataMember(Name = "confirmation_number")]
        public String ConfirmationNumber;

        /// <summary>
        /// Represents the customer landefen id.
        /// </summary>
		[DataMember(Name = "id_customer")]
        public String IdCustomer;

        /// <summary>
        /// Represents the customer account landefen id used to fund the payment setup - required for our active-pay from checking / savings.
        /// </summary>
		[DataMember(Name = "id_customer_account")]
        public String IdCustomerAccount;

        /// <summary>
        /// Represents the funding account landefen id used to fund the payment setup - one of stored funding account.
        /// </summary>
		[DataMember(Name = "id_funding_account")]
        public String IdFundingAccount;

        /// <summary>
        /// Represents permanent in-server URI of this resource.
        /// </summary>
		[DataMember(Name = "url")]
        public String Url;

        /// <summary>
        /// Represents the status of the payment setup – can be live or retired.
        /// </summary>
		[DataMember(Name = "status")]
        public String Status;

		/// <summary>
		/// Stored as a string, with no check against AmountInfo. Any consistency between the two is
		/// left to the service.
		/// </summary>
		[DataMember(Name = "payment_amount_type")]
        public String PaymentAmountType;

        /// <summary>
        /// Represents the amount info of the payment.
        /// </summary>
		[DataMember(Name = "amount_info")]
        public AmountInfo AmountInfo;

		/// <summary>
		/// ScheduleData and ScheduleInfo are separate nested objects, and nothing in this class
		/// keeps them consistent with each other.
		/// </summary>
		[DataMember(Name = "schedule_data")]
        public ScheduleData ScheduleData;

		[DataMember(Name = "schedule_info")]
        public ScheduleInfo ScheduleInfo;

        /// <summary>
        /// Represents the processing fee for the payment.
        /// </summary>
		[DataMember(Name = "processing_fee")]
        public String ProcessingFee;

        /// <summary>
        /// Represents the convenience fee for the payment.
        /// </summary>
		[DataMember(Name = "convenience_fee")]
        public String ConvenienceFee;

        /// <summary>
        /// Represents the initiation_at timestamp of the payment setup.
        /// </summary>
		[DataMember(Name = "initiation_at")]
        public String InitiationAt;

        /// <summary>
        /// Represents the deactivation_at timestamp of the payment setup.
        /// </summary>
		[DataMember(Name = "deactivation_at")]
        public String DeactivationAt;

		[DataMember(Name = "schedule_outcome")]
        public String ScheduleOutcome;

        /// <summary>
        /// Represents the custom fields for the payment setup.
        /// </summary>
		[DataMember(Name = "custom_fields")]
        public Dictionary<String, String> CustomFields;

        /// <summary>
        /// Represents the deactivation_reason for the payment setup.
        /// </summary>
		[DataMember(Name = "deactivation_reason")]
        public String DeactivationReason;

        /// <summary>
        /// Represents the comments for the payment setup.
        /// </summary>
		[DataMember(Name = "comments")]
        public String Comments;

        public String GetIdCustomer()
        {
            return this.IdCustomer;
        }

        public String GetIdCustomerAccount()
        {
            return this.IdCustomerAccount;
        }

        public String GetIdFundingAccount()
        {
            return this.IdFundingAccount;
        }

        public String GetPaymentAmountType()
        {
            return this.PaymentAmountType;
        }

        public AmountInfo GetAmountInfo()
        {
            return this.AmountInfo;
        }

        public ScheduleData GetScheduleData()
        {
            return this.ScheduleData;
        }

        public ScheduleInfo GetScheduleInfo()
        {
            return this.ScheduleInfo;
        }

        public String GetProcessingFee()
        {
            return this.ProcessingFee;
        }

        public String GetConvenienceFee()
        {
            return this.ConvenienceFee;
        }

        public String GetInitiationAt()
        {
            return this.InitiationAt;
        }

        public String GetDeactivationAt()
        {
            return this.DeactivationAt;
        }

        public String GetScheduleOutcome()
        {
            return this.ScheduleOutcome;
        }

        public String GetDeactivationReason()
        {
            return this.DeactivationReason;
        }

    }
}
