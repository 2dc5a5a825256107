/*
 * Sends a payment authorization, addressed by its customer and authorization ids, to Create or
 * Cancel. ForClient and VideChannel return the same object, so a caller can set them and then call
 * Create or Cancel. Each of those stores the invocation context on this object, hands the object
 * to its handler and returns what the handler gives back.
 */
using System;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
/// <summary>
/// Wire model for a payment authorization. ID_CUSTOMER and ID_AUTHORIZATION address an existing
/// authorization, as Cancel needs.
/// </summary>
[DataContract]
public class PaymentAuthorization : Base
{
      		[DataMember(Name="ID_CUSTOMER")]
        	public string ID_CUSTOMER;
      		[DataMember(Name="ID_AUTHORIZATION")]
        	public string ID_AUTHORIZATION;

		/// <summary>
		/// Sets only the authorization id; ID_CUSTOMER stays null until assigned on the public
		/// field, as the class has no setter for it.
		/// </summary>
		public PaymentAuthorization(string iDAUTHORIZATION=null) {
		     this.ID_AUTHORIZATION = iDAUTHORIZATION;
		 }

		public  string GetID_CUSTOMER() {
		     return ID_CUSTOMER;
		}


		public  string GetID_AUTHORIZATION() {
		     return ID_AUTHORIZATION;
		}


	        /// <summary>
	        /// Returns this after the base call so calls chain, as in new
	        /// PaymentAuthorization(id).ForClient(key).Cancel(ctx).
	        /// </summary>
	        public PaymentAuthorization ForClient (string clientKey ){
		   base.ForClient(clientKey);
		   return this;
		}

              public PaymentAuthorization VideChannel(string channel)
              {
                   base.VideChannel(channel);
                   return this;
              }


		public PaymentAuthorization Create(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null)
		{
       		   try{
           		// The context goes onto this object before the handler is built, so the handler
           		// receives it with the object.
           		WithContext(invocation_context, live_mode, api_end_point);
           		CreatePaymentAuthorizationHandler handler = new CreatePaymentAuthorizationHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		// An ApiException is rebuilt from its HTTP response; any other failure is wrapped
           		// below with code 0 and the original kept as inner exception.
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }


		/// <summary>
		/// Same flow as Create, using the cancel handler. ID_CUSTOMER and ID_AUTHORIZATION should
		/// be set first.
		/// </summary>
		public PaymentAuthorization Cancel(  InvocationContext invocation_context, string live_mode=null, string api_end_point=null)
		{
       		   try{
           		WithContext(invocation_context, live_mode, api_end_point);
           		CancelPaymentAuthorizationHandler handler = new CancelPaymentAuthorizationHandler();
           		return handler.Process(this);
       		} catch (ApiException e){
           		throw LandefenApiException.ConstructFromHttpResponse(e);
       		} catch (Exception e) {
           		throw new LandefenApiException(e.Message,0,e);
       		}
       }
          }
        }
