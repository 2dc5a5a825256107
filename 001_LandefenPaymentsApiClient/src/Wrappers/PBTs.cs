/*
 * Holds a page of PBT records together with the customer and customer-account filters that select
 * them, and runs their retrieval through RetrievePBTsHandler. Callers set the client and channel,
 * apply FindBy and RetrievedBy, and then call Get. Each builder returns this, so the calls chain.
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
public class  PBTs: Base 
{
     		/// <summary>
     		/// Response fields; the total count stays a string, and nothing here parses it.
     		/// </summary>
     		[DataMember(Name="list")]
		public List<PBT> List;
    		[DataMember(Name="total_results_count")]
		public string TotalResultsCount;
      		/// <summary>
      		/// Filter values set by FindBy.
      		/// </summary>
      		[DataMember(Name="id_customer")]
        	public string idCustomer;
      		[DataMember(Name="id_customer_account")]
        	public string idCustomerAccount;

		     
		public PBTs() {
		 } 
	       	       
		public  List<PBT> GetList() {
		     return List;
		}
		
		
		public  string GetTotalResultsCount() {
		     return TotalResultsCount;
		}
		
		
		public  string GetIdCustomer() {
		     return idCustomer;
		}
		
		
		public  string GetIdCustomerAccount() {
		     return idCustomerAccount;
		}

		
	        /// <summary>
	        /// Returns this typed as PBTs, so the chain keeps FindBy and Get within reach.
	        /// </summary>
	        public PBTs ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              public PBTs VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }


       /// <summary>
       /// Reads id_customer and id_customer_account. When a key's list is non-empty its last entry
       /// wins, so ["7","9"] gives "9"; an empty or null list keeps the earlier value.
       /// </summary>
       public PBTs FindBy( MultiMap<string> PBTsFilterMap  ) {
         List<string> idCustomerValue = null;
		 idCustomerValue=PBTsFilterMap["id_customer"];
		 if(idCustomerValue!=null && idCustomerValue.Count > 0)
		 {
			 this.idCustomer = idCustomerValue[idCustomerValue.Count - 1 ];
		 }
		 List<string> idCustomerAccountValue = null;
		 idCustomerAccountValue=PBTsFilterMap["id_customer_account"];
		 if(idCustomerAccountValue!=null && idCustomerAccountValue.Count > 0)
		 {
			 this.idCustomerAccount = idCustomerAccountValue[idCustomerAccountValue.Count - 1 ];
		 }
	 	 
                 return this;
       }


        /// <summary>
        /// Only forwards to RequestedBy, so a retrieval chain reads naturally.
        /// </summary>
        public PBTs RetrievedBy(
		string requestor, 
		string requestorType) {
		RequestedBy(requestor, requestorType);
              return this;
         }
        



		/// <summary>
		/// WithContext must run before the handler. Errors become LandefenApiException as in the
		/// other wrappers.
		/// </summary>
		public PBTs Get(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null) 		
		{
       		   try{ 	
           		WithContext(invocation_context, live_mode, api_end_point);
           		RetrievePBTsHandler handler = new RetrievePBTsHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
       


	       /// <summary>
	       /// Yields this object once, hiding Base's enumerator, so a foreach sees the wrapper
	       /// rather than the items in List.
	       /// </summary>
	       public new IEnumerator<PBTs> GetEnumerator()
        	{
		 yield return this;
		}
	       
	    
       
          }
        }
