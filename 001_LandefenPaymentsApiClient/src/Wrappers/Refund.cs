/*
 * Describes one refund against a payment and runs its create and get calls. Builders set the
 * amount, reference, memo, status, custom fields, fee refund and the customer and payment ids, and
 * each returns this. CreatedBy or RetrievedBy names the requester. Create or Get then applies the
 * invocation context, passes this object to the matching handler and returns its result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
using System.Runtime.Serialization;
       
using RestSharp;
namespace Landefen.PaymentsApi.Client.Wrappers
{
[DataContract]
public class  Refund: Base 
{
     		/// <summary>
     		/// Fields are serialized under their DataMember names. Amounts and dates stay strings,
     		/// and nothing here parses them.
     		/// </summary>
     		[DataMember(Name="refund_reference")]
		public string RefundReference;
    		[DataMember(Name="id")]
		public string Id;
    		[DataMember(Name="url")]
		public string Url;
    		[DataMember(Name="refund_type")]
		public string RefundType;
    		[DataMember(Name="refund_amount")]
		public string RefundAmount;
    		[DataMember(Name="fee_refund")]
		public FeeRefund FeeRefund;
    		[DataMember(Name="status")]
		public string Status;
    		[DataMember(Name="confirmation_number")]
		public string ConfirmationNumber;
    		[DataMember(Name="refund_date")]
		public string RefundDate;
    		[DataMember(Name="refund_entry_date")]
		public string RefundEntryDate;
    		[DataMember(Name="expected_refund_settlement_date")]
		public string ExpectedRefundSettlementDate;
    		[DataMember(Name="custom_fields")]
		public Dictionary<string,string> CustomFields;
    		[DataMember(Name="comments")]
		public string Comments;
    		[DataMember(Name="source_payment")]
		public SourcePayment SourcePayment;
    		[DataMember(Name="payment_network_response")]
		public PaymentNetworkResponse PaymentNetworkResponse;
    		[DataMember(Name="audit_info")]
		public AuditInfo AuditInfo;
      		/// <summary>
      		/// Upper-case identifier fields, set by ForPayment, ForCustomer and the constructor.
      		/// </summary>
      		[DataMember(Name="ID_PAYMENT")]
        	public string ID_PAYMENT;
      		[DataMember(Name="ID_CUSTOMER")]
        	public string ID_CUSTOMER;
      		[DataMember(Name="ID_REFUND")]
        	public string ID_REFUND;

		     
		/// <summary>
		/// Sets only ID_REFUND; Id is not set here.
		/// </summary>
		public Refund(string iDREFUND=null) {
		     this.ID_REFUND = iDREFUND;
		 } 
	       	       
		public  string GetRefundReference() {
		     return RefundReference;
		}
		
		
		public  string GetId() {
		     return Id;
		}
		
		
		public  string GetUrl() {
		     return Url;
		}
		
		
		public  string GetRefundType() {
		     return RefundType;
		}
		
		
		public  string GetRefundAmount() {
		     return RefundAmount;
		}
		
		
		public  FeeRefund GetFeeRefund() {
		     return FeeRefund;
		}
		
		
		public  string GetStatus() {
		     return Status;
		}
		
		
		public  string GetConfirmationNumber() {
		     return ConfirmationNumber;
		}
		
		
		public  string GetRefundDate() {
		     return RefundDate;
		}
		
		
		public  string GetRefundEntryDate() {
		     return RefundEntryDate;
		}
		
		
		public  string GetExpectedRefundSettlementDate() {
		     return ExpectedRefundSettlementDate;
		}
		
		
		public  Dictionary<string,string> GetCustomFields() {
		     return CustomFields;
		}
		
		
		public  string GetComments() {
		     return Comments;
		}
		
		
		public  SourcePayment GetSourcePayment() {
		     return SourcePayment;
		}
		
		
		public  PaymentNetworkResponse GetPaymentNetworkResponse() {
		     return PaymentNetworkResponse;
		}
		
		
		public  AuditInfo GetAuditInfo() {
		     return AuditInfo;
		}
		
		
		public  string GetID_PAYMENT() {
		     return ID_PAYMENT;
		}
		
		
		public  string GetID_CUSTOMER() {
		     return ID_CUSTOMER;
		}
		
		
		public  string GetID_REFUND() {
		     return ID_REFUND;
		}

		
	        /// <summary>
	        /// Forwards to Base and returns this typed as Refund, so the chain keeps going.
	        /// </summary>
	        public Refund ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              public Refund VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }


        	 
         /// <summary>
         /// Takes only the amount. RefundType and the dates are not set by any builder in this
         /// class.
         /// </summary>
         public Refund WithDetails(
		string refundAmount )
         {
            this.RefundAmount = refundAmount;
            return this;
         }
        

         /// <summary>
         /// WithReference, WithMemo and WithStatus each overwrite one string field, null included.
         /// </summary>
         public Refund WithReference(string refundReference )
         {
               this.RefundReference=refundReference;
              return this;
         }
        

         public Refund WithMemo(string comments )
         {
               this.Comments=comments;
              return this;
         }
        

         public Refund WithStatus(string status )
         {
               this.Status=status;
              return this;
         }
        

         /// <summary>
         /// ForCustomer and ForPayment only store the ids, with no lookup or check. An empty or
         /// null id is kept as given.
         /// </summary>
         public Refund ForCustomer (string iDCUSTOMER )
         {
               this.ID_CUSTOMER=iDCUSTOMER;
              return this;
         }
        

         public Refund ForPayment (string iDPAYMENT )
         {
               this.ID_PAYMENT=iDPAYMENT;
              return this;
         }
        

         /// <summary>
         /// Replaces the whole dictionary; earlier entries are not merged.
         /// </summary>
         public Refund WithCustomFields(Dictionary<string,string> customFields )
         {
               this.CustomFields=customFields;
              return this;
         }
        

         public Refund WithFeeRefund(FeeRefund feeRefund )
         {
               this.FeeRefund=feeRefund;
              return this;
         }
        
         /// <summary>
         /// Both requester methods make the same RequestedBy call; only the name differs.
         /// </summary>
         public Refund CreatedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        
         public Refund RetrievedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        



		/// <summary>
		/// The context is applied before the handler is built. An ApiException is rebuilt through
		/// LandefenApiException.ConstructFromHttpResponse. Any other exception is wrapped with code
		/// 0, with the original as the inner exception. Get below does the same with
		/// GetRefundHandler.
		/// </summary>
		public Refund Create(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 	
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		CreateRefundHandler handler = new CreateRefundHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       

		public Refund Get(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		GetRefundHandler handler = new GetRefundHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       


	       /// <summary>
	       /// Yields this refund once in place of Base's enumerator, so a foreach visits the Refund
	       /// itself.
	       /// </summary>
	       public new IEnumerator<Refund> GetEnumerator()
        	{
		 yield return this;
		}
	       
	    
       
          }
        }
