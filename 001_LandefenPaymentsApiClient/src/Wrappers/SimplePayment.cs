using System;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
/// <summary>
/// Wire model for a payment made in one call through SimplePaymentHandler.
/// </summary>
[DataContract]
public class SimplePayment : Base
{
		/// <summary>
		/// Sent as the save_funding_account query parameter, not inside the body, so it is not a
		/// DataMember.
		/// </summary>
		public string SaveFundingAccount;
    		[DataMember(Name="id")]
		public string Id;
    		[DataMember(Name="url")]
		public string Url;
    		[DataMember(Name="status")]
		public string Status;
    		[DataMember(Name="confirmation_number")]
		public string ConfirmationNumber;
    		[DataMember(Name="payment_amount_type")]
		public string PaymentAmountType;
    		[DataMember(Name="amount")]
		public string Amount;
    		[DataMember(Name="payment_date")]
		public string PaymentDate;
    		[DataMember(Name="payment_method")]
		public string PaymentMethod;
		/// <summary>
		/// The payer and the account that funds the payment, sent whole: a simple payment needs
		/// neither to be stored first.
		/// </summary>
    		[DataMember(Name="customer")]
		public Customer Customer;
    		[DataMember(Name="funding_account")]
		public FundingAccount FundingAccount;

		public SimplePayment() {
		 }

		public  string GetSaveFundingAccount() {
		     return SaveFundingAccount;
		}


	        public SimplePayment ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              public SimplePayment VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }

         /// <summary>
         /// Sets all four values at once; a null argument clears that field.
         /// </summary>
         public SimplePayment WithDetails(string paymentAmountType, string amount, string paymentDate, string paymentMethod)
         {
             this.PaymentAmountType = paymentAmountType;
             this.Amount = amount;
             this.PaymentDate = paymentDate;
             this.PaymentMethod = paymentMethod;
             return this;
         }

         public SimplePayment WithCustomer(Customer customer)
         {
             this.Customer = customer;
             return this;
         }

         public SimplePayment FromAccount(FundingAccount fundingAccount)
         {
             this.FundingAccount = fundingAccount;
             return this;
         }

         public SimplePayment CreatedBy(string requestor, string requestorType)
         {
             RequestedBy(requestor, requestorType);
             return this;
         }


		/// <summary>
		/// WithContext must precede the handler. An ApiException is rebuilt from the HTTP response,
		/// and any other exception is wrapped with code 0 and kept as inner exception.
		/// </summary>
		public SimplePayment Create(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null)
		{
       		   try{
           		WithContext(invocation_context, live_mode, api_end_point);
           		SimplePaymentHandler handler = new SimplePaymentHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
          }
        }
