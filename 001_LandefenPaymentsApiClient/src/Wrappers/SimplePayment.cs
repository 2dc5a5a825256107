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
		/// WithContext must precede the handler. An ApiException is rebuilt from the HTTP response,
		/// and any other exception is wrapped with code 0 and kept as inner exception.
		/// </summary>
		public SimplePayment Create(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null)
		{
       		   try{
           		WithContext(invocation_context, live_mode, api_end_point);
           		SimplePaymentHandler handler = new SimplePaymentHandler();
           		SimplePayment response = handler.Process(this);
           		return response;
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
          }
        }
