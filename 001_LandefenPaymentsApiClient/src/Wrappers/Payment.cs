  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// A single payment as returned by the service, reached through Payments. Amounts, fees and
    /// dates are strings and are passed along without being parsed.
    /// </summary>
    public partial class Payment : Base
    {
        /// <summary>
        /// Represents the payment landefen id.
        /// </summary>
		[DataMember(Name = "id")]
        public String Id;

        /// <summary>
        /// Represents the confirmation number of the payment. Rarely used attribute.
        /// </summary>
		[DataMember(Name = "confirmation_number")]
        public String ConfirmationNumber;

        /// <summary>
        /// Represents the customer landefen id.
        /// </summary>
		[DataMember(Name = "id_customer")]
        public String IdCustomer;

        /// <summary>
        /// Represents the customer account landefen id used to fund the payment - required for our active-pay from checking / savings.
        /// </summary>
		[DataMember(Name = "id_customer_account")]
        public String IdCustomerAccount;

        /// <summary>
        /// Represents the funding account landefen id used to fund the payment - one of stored funding account.
        /// </summary>
		[DataMember(Name = "id_funding_account")]
        public String IdFundingAccount;

        /// <summary>
        /// Represents permanent in-server URI of this resource.
        /// </summary>
		[DataMember(Name = "url")]
        public String Url;

        /// <summary>
        /// Represents the status of the payment.  Note - only a subset of ‘statuses’ are applicable for a create request, for example – to-be-funded, scheduled, etc..
        /// </summary>
		[DataMember(Name = "status")]
        public String Status;

        /// <summary>
        /// Reason the payment failed because its status = failed.  Rarely used attribute.
        /// </summary>
		[DataMember(Name = "failure_reason")]
        public String FailureReason;

        /// <summary>
        /// Represents the reason for un-authorized payment return reason.  Rarely used attribute.
        /// </summary>
		[DataMember(Name = "return_reason")]
        public String ReturnReason;

        /// <summary>
        /// Represents the last updated payment status timestamp.
        /// </summary>
		[DataMember(Name = "last_status_at")]
        public String LastStatusAt;

        /// <summary>
        /// Represents the date on which the payment will be performed.
        /// </summary>
		[DataMember(Name = "payment_date")]
        public String PaymentDate;

        /// <summary>
        /// Represents the date on which the funds will be affected account.
        /// </summary>
		[DataMember(Name = "effective_date")]
        public String EffectiveDate;

        /// <summary>
        /// AMOUNT OF THE PAYMENT.
        /// </summary>
		[DataMember(Name = "amount")]
        public String Amount;

        /// <summary>
        /// APPLICABLE PROCESSING FEE ON TOP OF (OR WITH REGARD TO) “AMOUNT”.
        /// </summary>
		[DataMember(Name = "processing_fee")]
        public String ProcessingFee;

        /// <summary>
        /// CONVENIENCE FEE ON TOP OF (OR WITH REGARD TO) “AMOUNT”.
        /// </summary>
		[DataMember(Name = "convenience_fee")]
        public String ConvenienceFee;

        /// <summary>
        /// Represents the custom field for the payment.
        /// </summary>
		[DataMember(Name = "custom_fields")]
        public Dictionary<String, String> CustomFields;

        /// <summary>
        /// Free from optional notes on the payment.
        /// </summary>
		[DataMember(Name = "comments")]
        public String Comments;

        /// <summary>
        /// Contains details on the report.
        /// </summary>
		[DataMember(Name = "report_details")]
        public ReportDetails ReportDetails;

        /// <summary>
        /// Contains type of the origin of payment.
        /// </summary>
		[DataMember(Name = "payment_origination")]
        public String PaymentOrigination;

        /// <summary>
        /// Contains details on how to execute notifications in a dynamic manner.
        /// </summary>
		[DataMember(Name = "notification_details")]
        public NotificationDetails NotificationDetails;

        /// <summary>
        /// This attribute applies only when payment_method = registered/tokenized-account, and customer wants us to prepare the file now, and have funds be pulled later on by their organization.
        /// </summary>
		[DataMember(Name = "skip_bank_debit")]
        public String SkipBankDebit;

        public String GetId()
        {
            return this.Id;
        }

        public String GetConfirmationNumber()
        {
            return this.ConfirmationNumber;
        }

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

        public String GetUrl()
        {
            return this.Url;
        }

        public String GetStatus()
        {
            return this.Status;
        }

        public String GetFailureReason()
        {
            return this.FailureReason;
        }

        public String GetReturnReason()
        {
            return this.ReturnReason;
        }

        public String GetLastStatusAt()
        {
            return this.LastStatusAt;
        }

        public String GetPaymentDate()
        {
            return this.PaymentDate;
        }

        public String GetEffectiveDate()
        {
            return this.EffectiveDate;
        }

        public String GetAmount()
        {
            return this.Amount;
        }

        public String GetProcessingFee()
        {
            return this.ProcessingFee;
        }

        public String GetConvenienceFee()
        {
            return this.ConvenienceFee;
        }

        public Dictionary<String, String> GetCustomFields()
        {
            return this.CustomFields;
        }

        public String GetComments()
        {
            return this.Comments;
        }

        public ReportDetails GetReportDetails()
        {
            return this.ReportDetails;
        }

        public String GetPaymentOrigination()
        {
            return this.PaymentOrigination;
        }

        public NotificationDetails GetNotificationDetails()
        {
            return this.NotificationDetails;
        }

        public String GetSkipBankDebit()
        {
            return this.SkipBankDebit;
        }

    }
}
