/*
 * Describes a single payment and drives its create, get, update and delete calls. Builder methods
 * fill in the amounts, dates, accounts, authorization, reference, fee and customer, and each
 * returns the object; the requester methods record who acts. Each operation then applies the
 * invocation context, passes this object to the matching handler and returns what the handler
 * returns. The constructor gives ID_PAYMENT and Id the same value. ForCustomer rebuilds the nested
 * Customer through JSON so that it carries the given customer id.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
using System.Runtime.Serialization;
            using Newtonsoft.Json.Linq;
using RestSharp;
namespace Landefen.PaymentsApi.Client.Wrappers
{
[DataContract]
public partial class  Payment: Base 
{
    		/// <summary>
    		/// Request and response fields are serialized under the names in their DataMember
    		/// attributes. Dates and codes are plain strings, and nothing here parses them.
    		/// </summary>
    		[DataMember(Name="fee")]
		public Fee Fee;
    		[DataMember(Name="payment_method")]
		public string PaymentMethod;
    		[DataMember(Name="currency_code3d")]
		public string CurrencyCode3d;
    		[DataMember(Name="payment_amount_type")]
		public string PaymentAmountType;
    		[DataMember(Name="card_cvv_number")]
		public string CardCvvNumber;
    		[DataMember(Name="payment_schedule_type")]
		public string PaymentScheduleType;
    		[DataMember(Name="payment_request_date")]
		public string PaymentRequestDate;
    		[DataMember(Name="payment_reference")]
		public string PaymentReference;
    		[DataMember(Name="expected_payment_settlement_date")]
		public string ExpectedPaymentSettlementDate;
    		[DataMember(Name="payment_entry_date")]
		public string PaymentEntryDate;
    		[DataMember(Name="payment_return_date")]
		public string PaymentReturnDate;
    		[DataMember(Name="return_code")]
		public string ReturnCode;
    		[DataMember(Name="payment_notification_email")]
		public string PaymentNotificationEmail;
    		[DataMember(Name="deleted")]
		public string Deleted;
    		[DataMember(Name="customer")]
		public Customer Customer;
    		[DataMember(Name="funding_account")]
		public FundingAccount FundingAccount;
    		[DataMember(Name="customer_account")]
		public CustomerAccount CustomerAccount;
    		[DataMember(Name="payment_authorization")]
		public PaymentAuthorization PaymentAuthorization;
    		[DataMember(Name="payment_network_response")]
		public PaymentNetworkResponse PaymentNetworkResponse;
    		[DataMember(Name="audit_info")]
		public AuditInfo AuditInfo;
      		/// <summary>
      		/// Identifier fields with upper-case wire names; ForCustomer and the constructor set
      		/// them.
      		/// </summary>
      		[DataMember(Name="ID_CUSTOMER")]
        	public string ID_CUSTOMER;
      		[DataMember(Name="ID_PAYMENT")]
        	public string ID_PAYMENT;

		     
		/// <summary>
		/// Copies the optional payment id into both ID_PAYMENT and Id, so the two always start
		/// equal. With no argument, both are null.
		/// </summary>
		public Payment(string iDPAYMENT=null) {
		     this.ID_PAYMENT = iDPAYMENT;
                       Id=ID_PAYMENT;
		 } 
	       	       
		public  Fee GetFee() {
		     return Fee;
		}
		
		
		public  string GetPaymentMethod() {
		     return PaymentMethod;
		}
		
		
		public  string GetCurrencyCode3d() {
		     return CurrencyCode3d;
		}
		
		
		public  string GetPaymentAmountType() {
		     return PaymentAmountType;
		}
		
		
		public  string GetCardCvvNumber() {
		     return CardCvvNumber;
		}
		
		
		public  string GetPaymentScheduleType() {
		     return PaymentScheduleType;
		}
		
		
		public  string GetPaymentRequestDate() {
		     return PaymentRequestDate;
		}
		
		
		public  string GetPaymentReference() {
		     return PaymentReference;
		}
		
		
		public  string GetExpectedPaymentSettlementDate() {
		     return ExpectedPaymentSettlementDate;
		}
		
		
		public  string GetPaymentEntryDate() {
		     return PaymentEntryDate;
		}
		
		
		public  string GetPaymentReturnDate() {
		     return PaymentReturnDate;
		}
		
		
		public  string GetReturnCode() {
		     return ReturnCode;
		}
		
		
		public  string GetPaymentNotificationEmail() {
		     return PaymentNotificationEmail;
		}
		
		
		public  string GetDeleted() {
		     return Deleted;
		}
		
		
		public  Customer GetCustomer() {
		     return Customer;
		}
		
		
		public  FundingAccount GetFundingAccount() {
		     return FundingAccount;
		}
		
		
		public  CustomerAccount GetCustomerAccount() {
		     return CustomerAccount;
		}
		
		
		public  PaymentAuthorization GetPaymentAuthorization() {
		     return PaymentAuthorization;
		}
		
		
		public  PaymentNetworkResponse GetPaymentNetworkResponse() {
		     return PaymentNetworkResponse;
		}
		
		
		public  AuditInfo GetAuditInfo() {
		     return AuditInfo;
		}
		
		
		public  string GetID_CUSTOMER() {
		     return ID_CUSTOMER;
		}

		
		public  string GetID_PAYMENT() {
		     return ID_PAYMENT;
		}

		
	        /// <summary>
	        /// Calls Base and returns this typed as Payment, so the chain can continue into the
	        /// payment builders.
	        /// </summary>
	        public Payment ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              /// <summary>
              /// Forwards the channel to Base and returns this as Payment.
              /// </summary>
              public Payment VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }


        	 
         /// <summary>
         /// Sets five values in one call. Each argument overwrites the current value, null
         /// included, so a second call must pass every value again.
         /// </summary>
         public Payment WithDetails(string paymentAmountType,string amount,string paymentDate,string paymentRequestDate,string cardCvvNumber )
         {
             this.PaymentAmountType=paymentAmountType;
             this.Amount=amount;
             this.PaymentDate=paymentDate;
             this.PaymentRequestDate=paymentRequestDate;
                 this.CardCvvNumber = cardCvvNumber;

              return this;
         }
        

         /// <summary>
         /// FromAccount and ToAccount fill the two account members that are serialized as
         /// funding_account and customer_account.
         /// </summary>
         public Payment FromAccount(FundingAccount fundingAccount )
         {
             this.FundingAccount=fundingAccount;
              return this;
         }
        

         public Payment ToAccount(CustomerAccount customerAccount )
         {
             this.CustomerAccount=customerAccount;
              return this;
         }
        

         public Payment WithPaymentAuthorization(PaymentAuthorization paymentAuthorization )
         {
             this.PaymentAuthorization=paymentAuthorization;
              return this;
         }
        

         public Payment WithReference(string paymentReference )
         {
               this.PaymentReference=paymentReference;
              return this;
         }
        

         public Payment WithPaymentNotificationEmail(string paymentNotificationEmail )
         {
               this.PaymentNotificationEmail=paymentNotificationEmail;
              return this;
         }
        

         /// <summary>
         /// Overwrites Status with the given string, null included.
         /// </summary>
         public Payment WithStatus(string status )
         {
               this.Status=status;
              return this;
         }
        

         /// <summary>
         /// Replaces any earlier custom fields with the given dictionary as a whole; entries are
         /// not merged.
         /// </summary>
         public Payment WithCustomFields(Dictionary<string,string> customFields )
         {
             this.CustomFields=customFields;
              return this;
         }
        

         public Payment WithMemo(string comments )
         {
               this.Comments=comments;
              return this;
         }
        

         public Payment WithFee(Fee fee )
         {
               this.Fee=fee;
              return this;
         }
        

         /// <summary>
         /// Stores the customer id, then rebuilds Customer by sending it through the ApiClient
         /// serializer and back. An existing Customer is serialized, its "id" key is removed and an
         /// "Id" key with the new value is added, so its other fields are kept. With no Customer,
         /// the JSON holds only "Id". A fresh Configuration is created on each call only to reach
         /// its ApiClient.
         /// </summary>
         public Payment ForCustomer (  string iDCUSTOMER )
         {    
              this.ID_CUSTOMER = iDCUSTOMER;
    	      var jsonObject=new JObject();
              string json = null;
              Landefen.PaymentsApi.Client.Client.Configuration configObject = new Landefen.PaymentsApi.Client.Client.Configuration();

              if(Customer != default(Customer)) {
                json = configObject.ApiClient.Serialize(Customer);
                jsonObject = JObject.Parse(json);
                // Removing "id" first keeps the JSON from carrying the old id next to the new "Id"
                // key.
                jsonObject.Property("id").Remove();
                jsonObject.Add("Id", this.ID_CUSTOMER);
              } else {
                jsonObject.Add("Id", this.ID_CUSTOMER);
              }
               // Serializes the JObject back to text so that DeserializeString can turn it into a
               // new, typed Customer.
               json = configObject.ApiClient.Serialize(jsonObject);
               this.Customer = (Customer)configObject.ApiClient.DeserializeString(json, typeof(Customer));
              return this;
         }
        
         /// <summary>
         /// CreatedBy, DeletedBy, RetrievedBy and UpdatedBy all make the same RequestedBy call;
         /// only their names differ, to match the operation that follows.
         /// </summary>
         public Payment CreatedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        
         public Payment DeletedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        
         public Payment RetrievedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        
         public Payment UpdatedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        



		/// <summary>
		/// Applies the context before building the handler, which receives this object. An
		/// ApiException is rebuilt from its HTTP response, and any other exception is wrapped with
		/// code 0 and kept as the inner exception. Delete, Get and Update below follow the same
		/// steps, each with its own handler.
		/// </summary>
		public Payment Create(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 	
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		CreatePaymentHandler handler = new CreatePaymentHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       

		public Payment Delete(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		DeletePaymentHandler handler = new DeletePaymentHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       

		public Payment Get(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		GetPaymentHandler handler = new GetPaymentHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       

		public Payment Update(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		UpdatePaymentHandler handler = new UpdatePaymentHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       


	       /// <summary>
	       /// Yields this payment once, hiding Base's enumerator, so a foreach over a Payment
	       /// visits only the Payment itself.
	       /// </summary>
	       public new IEnumerator<Payment> GetEnumerator()
        	{
		 yield return this;
		}
	       
	    
       
          }
        }
