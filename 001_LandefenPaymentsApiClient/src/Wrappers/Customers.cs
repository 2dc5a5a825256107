/*
 * Holds one page of customer search results together with the filters that select it, and runs the
 * retrieval. A caller sets the client key and channel, fills the filter fields through FindBy,
 * names the requester with RetrievedBy, and then calls Get. Get applies the invocation context,
 * hands this same object to RetrieveCustomersHandler and returns whatever the handler returns.
 * Every builder method returns this, so the calls chain in that order.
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
public class  Customers: Base 
{
     		/// <summary>
     		/// Result fields are serialized under the names in their DataMember attributes. Counts,
     		/// flags and indexes stay strings, and nothing here parses them.
     		/// </summary>
     		[DataMember(Name="list")]
		public List<Customer> List;
    		[DataMember(Name="total_results_count")]
		public string TotalResultsCount;
    		[DataMember(Name="has_more_results")]
		public string HasMoreResults;
    		[DataMember(Name="url")]
		public string Url;
    		[DataMember(Name="from_index")]
		public string FromIndex;
    		[DataMember(Name="to_index")]
		public string ToIndex;
    		[DataMember(Name="query_id")]
		public string QueryId;
      		/// <summary>
      		/// Filter fields that FindBy sets from the filter map. A field whose key has no value
      		/// in the map keeps what it held before.
      		/// </summary>
      		[DataMember(Name="page_size")]
        	public string pageSize;
      		[DataMember(Name="customer_reference")]
        	public string customerReference;
      		[DataMember(Name="ssn")]
        	public string ssn;
      		[DataMember(Name="email")]
        	public string email;
      		[DataMember(Name="account_number")]
        	public string accountNumber;

		     
		public Customers() {
		 } 
	       	       
		public  List<Customer> GetList() {
		     return List;
		}
		
		
		public  string GetTotalResultsCount() {
		     return TotalResultsCount;
		}
		
		
		public  string GetHasMoreResults() {
		     return HasMoreResults;
		}
		
		
		public  string GetUrl() {
		     return Url;
		}
		
		
		public  string GetFromIndex() {
		     return FromIndex;
		}
		
		
		public  string GetToIndex() {
		     return ToIndex;
		}
		
		
		public  string GetQueryId() {
		     return QueryId;
		}
		
		
		public  string GetPageSize() {
		     return pageSize;
		}
		
		
		public  string GetCustomerReference() {
		     return customerReference;
		}
		
		
		public  string GetSsn() {
		     return ssn;
		}
		
		
		public  string GetEmail() {
		     return email;
		}
		
		
		public  string GetAccountNumber() {
		     return accountNumber;
		}

		
	        /// <summary>
	        /// Passes the key to Base and returns this typed as Customers, so a chain keeps access
	        /// to FindBy and Get.
	        /// </summary>
	        public Customers ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              public Customers VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }


       /// <summary>
       /// Copies eight keys from the map into fields, and the last value wins when a key has
       /// several: email ["a","b"] sets email to "b". A null or empty list leaves the field
       /// unchanged, so calling FindBy twice merges the filters rather than clearing them.
       /// </summary>
       public Customers FindBy( MultiMap<string> CustomersFilterMap  ) {
         List<string> customerReferenceValue = null;
		 customerReferenceValue=CustomersFilterMap["customer_reference"];
		 if(customerReferenceValue!=null && customerReferenceValue.Count > 0)
		 {
			 this.customerReference = customerReferenceValue[customerReferenceValue.Count - 1 ];
		 }
		 List<string> ssnValue = null;
		 ssnValue=CustomersFilterMap["ssn"];
		 if(ssnValue!=null && ssnValue.Count > 0)
		 {
			 this.ssn = ssnValue[ssnValue.Count - 1 ];
		 }
		 List<string> emailValue = null;
		 emailValue=CustomersFilterMap["email"];
		 if(emailValue!=null && emailValue.Count > 0)
		 {
			 this.email = emailValue[emailValue.Count - 1 ];
		 }
		 List<string> accountNumberValue = null;
		 accountNumberValue=CustomersFilterMap["account_number"];
		 if(accountNumberValue!=null && accountNumberValue.Count > 0)
		 {
			 this.accountNumber = accountNumberValue[accountNumberValue.Count - 1 ];
		 }
		 List<string> pageSizeValue = null;
		 pageSizeValue=CustomersFilterMap["page_size"];
		 if(pageSizeValue!=null && pageSizeValue.Count > 0)
		 {
			 this.pageSize = pageSizeValue[pageSizeValue.Count - 1 ];
		 }
		 List<string> QueryIdValue = null;
		 QueryIdValue=CustomersFilterMap["query_id"];
		 if(QueryIdValue!=null && QueryIdValue.Count > 0)
		 {
			 this.QueryId = QueryIdValue[QueryIdValue.Count - 1 ];
		 }
		 List<string> FromIndexValue = null;
		 FromIndexValue=CustomersFilterMap["from_index"];
		 if(FromIndexValue!=null && FromIndexValue.Count > 0)
		 {
			 this.FromIndex = FromIndexValue[FromIndexValue.Count - 1 ];
		 }
		 List<string> ToIndexValue = null;
		 ToIndexValue=CustomersFilterMap["to_index"];
		 if(ToIndexValue!=null && ToIndexValue.Count > 0)
		 {
			 this.ToIndex = ToIndexValue[ToIndexValue.Count - 1 ];
		 }
	 	 
                 return this;
       }


        /// <summary>
        /// Only forwards to RequestedBy, so the name reads as part of a retrieval chain.
        /// </summary>
        public Customers RetrievedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        



		/// <summary>
		/// The context must be applied before the handler runs. An ApiException is rebuilt through
		/// LandefenApiException.ConstructFromHttpResponse. Any other failure is wrapped in a
		/// LandefenApiException with code 0, with the original kept as the inner exception.
		/// </summary>
		public Customers Get(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		RetrieveCustomersHandler handler = new RetrieveCustomersHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       


	       /// <summary>
	       /// Hides Base's enumerator with one that yields this object once. A foreach over a
	       /// Customers therefore visits the wrapper itself, not the entries of List.
	       /// </summary>
	       public new IEnumerator<Customers> GetEnumerator()
        	{
		 yield return this;
		}
	       
	    
       
          }
        }
