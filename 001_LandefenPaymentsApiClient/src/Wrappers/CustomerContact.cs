  /*
   * Holds a customer and a contact as one request body and sends it through one of three handlers:
   * contact verification, link or unlink. The fluent setters fill Customer and Contact, along with
   * the inherited client, channel and requestor values. Each request method then applies the
   * invocation context through WithContext, passes the whole object to its handler and returns
   * whatever the handler gives back. All three requests share the same failure path, which turns
   * every exception into a LandefenApiException.
   */
  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Only fields marked DataMember belong to the serialized contract, and they use the snake_case
    /// names given in the attributes.
    /// </summary>
    [DataContract()]
    public class CustomerContact : Base
    {
        /// <summary>
        /// Required - we need to know the landefen id of the customer we are linking or initiate verification on.
        /// </summary>
		[DataMember(Name = "customer")]
        public Customer Customer;

        /// <summary>
        /// Required - we need to know what is your customer's email or mobile phone to initiate verification.
        /// </summary>
		[DataMember(Name = "contact")]
        public Contact Contact;

        public CustomerContact() { }

        public Customer GetCustomer()
        {
            return this.Customer;
        }

        public Contact GetContact()
        {
            return this.Contact;
        }

        /// <summary>
        /// Stores the reference as given, so later changes to that Customer object are seen through
        /// this one. Returns this so calls can be chained.
        /// </summary>
        public CustomerContact ForCustomer(Customer customer)
        {
            this.Customer = customer;
            return this;
        }

        public CustomerContact WithContact(Contact contact)
        {
            this.Contact = contact;
            return this;
        }

        /// <summary>
        /// Re-declared so a chain keeps the CustomerContact type; the actual work is done by the
        /// Base method.
        /// </summary>
        public CustomerContact ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public CustomerContact VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }


        public CustomerContact PerformedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }

        public CustomerContact InitiateVerification(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				// The context is applied first because the handler receives this object as it
				// stands at that moment.
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				InitiateContactVerificationHandler Handler = new InitiateContactVerificationHandler();
				return Handler.Process(this);
			} catch (ApiException e) {
				// The ApiException catch must stay ahead of the general one. Otherwise the general
				// catch would take it and the HTTP response would never be used to build the
				// error.
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

        public CustomerContact Link(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				LinkCustomerContactHandler Handler = new LinkCustomerContactHandler();
				return Handler.Process(this);
			} catch (ApiException e) {
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

        public CustomerContact Unlink(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				UnlinkCustomerContactHandler Handler = new UnlinkCustomerContactHandler();
				return Handler.Process(this);
			} catch (ApiException e) {
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

        /// <summary>
        /// Enumerates this object as a single item.
        /// </summary>
        public new IEnumerator<CustomerContact> GetEnumerator() {
			yield return this;
        }

    }
}
