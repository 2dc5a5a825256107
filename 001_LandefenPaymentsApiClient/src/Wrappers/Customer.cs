  using Landefen.PaymentsApi.Client.Client;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// A customer resource that serves both as the request body for create, read and update calls
    /// and as the object the handlers return, so one instance carries the input fields and the
    /// service's answer.
    /// </summary>
    [DataContract()]
    public class Customer : Base
    {
        /// <summary>
        /// Represents the first name of the customer.  Should not contain middle name.
        /// </summary>
		[DataMember(Name = "first_name")]
        public String FirstName;

        /// <summary>
        /// Represents the last name of the customer.  Should not contain suffix.
        /// </summary>
		[DataMember(Name = "last_name")]
        public String LastName;

        /// <summary>
        /// Represents the middle name of the customer.
        /// </summary>
		[DataMember(Name = "middle_name")]
        public String MiddleName;

        /// <summary>
        /// Represents the gender of the customer.
        /// </summary>
		[DataMember(Name = "gender")]
        public String Gender;

        /// <summary>
        /// Represents the date of birth of the customer.
        /// </summary>
		[DataMember(Name = "date_of_birth")]
        public String DateOfBirth;

        /// <summary>
        /// Represents the social security number of the customer.
        /// </summary>
		[DataMember(Name = "ssn")]
        public String Ssn;

        /// <summary>
        /// Represents the customer locale (default should be set to en-US).
        /// </summary>
		[DataMember(Name = "locale")]
        public String Locale;

        /// <summary>
        /// Represents the email of the customer.
        /// </summary>
		[DataMember(Name = "email")]
        public String Email;

        /// <summary>
        /// Represents the registered email of the customer.
        /// </summary>
		[DataMember(Name = "registered_email")]
        public String RegisteredEmail;

        /// <summary>
        /// Represents the home phone of the customer.
        /// </summary>
		[DataMember(Name = "home_phone")]
        public String HomePhone;

        /// <summary>
        /// Represents the work phone of the customer.
        /// </summary>
		[DataMember(Name = "work_phone")]
        public String WorkPhone;

        /// <summary>
        /// Represents the mobile phone of the customer.
        /// </summary>
		[DataMember(Name = "mobile_phone")]
        public String MobilePhone;

        /// <summary>
        /// Represents the address of the customer.
        /// </summary>
		[DataMember(Name = "address")]
        public Address Address;

        /// <summary>
        /// Represents the custom fields of the customer.
        /// </summary>
		[DataMember(Name = "custom_fields")]
        public Dictionary<String, String> CustomFields;

        /// <summary>
        /// Represents the external reference of the customer.  This is meant to be rarely used attribute. 
        /// </summary>
		[DataMember(Name = "customer_reference")]
        public String CustomerReference;

        /// <summary>
        /// Represents the landefen id of the customer.
        /// </summary>
		[DataMember(Name = "id")]
        public String Id;

        /// <summary>
        /// Represents the status of the customer.
        /// </summary>
		[DataMember(Name = "status")]
        public String Status;

        /// <summary>
        /// Represents the permanent request context aware URL to the customer resource.
        /// </summary>
		[DataMember(Name = "url")]
        public String Url;

        /// <summary>
        /// Represents the comments of the customer. This is meant to be rarely used attribute.
        /// </summary>
		[DataMember(Name = "comments")]
        public String Comments;

        /// <summary>
        /// Represents the accounts of the customer.
        /// </summary>
		[DataMember(Name = "customer_accounts")]
        public CustomerAccounts CustomerAccounts;

        /// <summary>
        /// Represents the funding accounts of the customer.
        /// </summary>
		[DataMember(Name = "funding_accounts")]
        public FundingAccounts FundingAccounts;

        /// <summary>
        /// Represents the payments of the customer.
        /// </summary>
		[DataMember(Name = "payments")]
        public Payments Payments;

        /// <summary>
        /// Represents the payment setups of the customer.
        /// </summary>
		[DataMember(Name = "payment_setups")]
        public PaymentSetups PaymentSetups;

        /// <summary>
        /// Represents the audit info of the customer.
        /// </summary>
		[DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;
        /// <summary>
        /// The path key for the customer. It is kept apart from Id because the constructor fills
        /// both, while deserialized responses and later edits may set only one of them.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER")]
        public String ID_CUSTOMER;

        /// <summary>
        /// Passing the customer id here sets both ID_CUSTOMER and Id, so Get and Update can address
        /// an existing customer without further setup. With no argument both stay null, which is
        /// what Create expects.
        /// </summary>
        public Customer(String iDCUSTOMER = null)
        {
            ID_CUSTOMER = iDCUSTOMER;
            this.Id = ID_CUSTOMER;
        }
        public String GetFirstName()
        {
            return this.FirstName;
        }

        public String GetLastName()
        {
            return this.LastName;
        }

        public String GetMiddleName()
        {
            return this.MiddleName;
        }

        public String GetGender()
        {
            return this.Gender;
        }

        public String GetDateOfBirth()
        {
            return this.DateOfBirth;
        }

        public String GetSsn()
        {
            return this.Ssn;
        }

        public String GetLocale()
        {
            return this.Locale;
        }

        public String GetEmail()
        {
            return this.Email;
        }

        public String GetRegisteredEmail()
        {
            return this.RegisteredEmail;
        }

        public String GetHomePhone()
        {
            return this.HomePhone;
        }

        public String GetWorkPhone()
        {
            return this.WorkPhone;
        }

        public String GetMobilePhone()
        {
            return this.MobilePhone;
        }

        public Address GetAddress()
        {
            return this.Address;
        }

        public Dictionary<String, String> GetCustomFields()
        {
            return this.CustomFields;
        }

        public String GetCustomerReference()
        {
            return this.CustomerReference;
        }

        public String GetId()
        {
            return this.Id;
        }

        public String GetStatus()
        {
            return this.Status;
        }

        public String GetUrl()
        {
            return this.Url;
        }

        public String GetComments()
        {
            return this.Comments;
        }

        public CustomerAccounts GetCustomerAccounts()
        {
            return this.CustomerAccounts;
        }

        public FundingAccounts GetFundingAccounts()
        {
            return this.FundingAccounts;
        }

        public Payments GetPayments()
        {
            return this.Payments;
        }

        public PaymentSetups GetPaymentSetups()
        {
            return this.PaymentSetups;
        }

        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }

        public String GetID_CUSTOMER()
        {
            return this.ID_CUSTOMER;
        }

        /// <summary>
        /// Hides the base method so the call chains with the Customer type instead of Base. The
        /// same pattern is used for each fluent setter that calls base.
        /// </summary>
        public Customer ForClient(String clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public Customer VideChannel(String channel)
        {
            base.VideChannel(channel);
            return this;
        }


        /// <summary>
        /// Assigns all seven fields at once, so any argument left null clears that field on this
        /// instance and it goes out as null in the request.
        /// </summary>
        public Customer WithDetails(String firstName, String lastName, String middleName, String dateOfBirth,
            String ssn, String gender, String registeredEmail)
        {
            this.FirstName = firstName;
            this.LastName = lastName;
            this.MiddleName = middleName;
            this.DateOfBirth = dateOfBirth;
            this.Ssn = ssn;
            this.Gender = gender;
            this.RegisteredEmail = registeredEmail;
            return this;
        }

        public Customer WithReference(String customerReference)
        {
            this.CustomerReference = customerReference;
            return this;
        }

        public Customer WithStatus(String status)
        {
            this.Status = status;
            return this;
        }

        /// <summary>
        /// Sets all four contact fields together. A null argument overwrites a value that was set
        /// earlier.
        /// </summary>
        public Customer WithContactInfo(String email, String homePhone, String workPhone, String mobilePhone)
        {
            this.Email = email;
            this.HomePhone = homePhone;
            this.WorkPhone = workPhone;
            this.MobilePhone = mobilePhone;
            return this;
        }

        public Customer WithLocale(String locale)
        {
            this.Locale = locale;
            return this;
        }

        public Customer WithAccounts(CustomerAccounts customerAccounts)
        {
            this.CustomerAccounts = customerAccounts;
            return this;
        }

        public Customer WithAddress(Address address)
        {
            this.Address = address;
            return this;
        }

        public Customer WithCustomFields(Dictionary<String, String> customFields)
        {
            this.CustomFields = customFields;
            return this;
        }

        public Customer WithMemo(String comments)
        {
            this.Comments = comments;
            return this;
        }

        /// <summary>
        /// CreatedBy, RetrievedBy and UpdatedBy all call RequestedBy in the same way. Only the name
        /// differs, to make the calling code read well.
        /// </summary>
        public Customer CreatedBy(String requestor, String requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }

        public Customer RetrievedBy(String requestor, String requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }

        public Customer UpdatedBy(String requestor, String requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }
    



    /// <summary>
    /// Sets the context first because the handler builds the request from this instance's context
    /// and fields. Service errors from ApiException are rebuilt from the HTTP response, and any
    /// other failure is wrapped with status 0, so callers catch a single exception type.
    /// </summary>
    public Customer Create(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				// A new handler is created on each call, so no state from the handler carries over
				// between requests.
				CreateCustomerHandler Handler = new CreateCustomerHandler();
				return Handler.Process(this);
			} catch (ApiException e) {
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

    /// <summary>
    /// Reads the customer addressed by the id given to the constructor. Errors are wrapped the same
    /// way as in Create.
    /// </summary>
    public Customer Get(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				GetCustomerHandler Handler = new GetCustomerHandler();
				return Handler.Process(this);
			} catch (ApiException e) {
				throw LandefenApiException.ConstructFromHttpResponse(e);
			} catch (Exception e) {
				throw new LandefenApiException(e.Message, 0, e);
			}
        }

    /// <summary>
    /// Sends the fields currently set on this instance. Errors are wrapped the same way as in
    /// Create.
    /// </summary>
    public Customer Update(InvocationContext invocation_context, String live_mode = null,
        String api_end_point = null) {
			try { 
				this.WithContext(invocation_context,
					live_mode, 
					api_end_point);
				UpdateCustomerHandler Handler = new UpdateCustomerHandler();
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
    public new IEnumerator<Customer> GetEnumerator() {
			yield return this;
        }

    }
}
