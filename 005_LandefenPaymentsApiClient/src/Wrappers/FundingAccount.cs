using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
namespace Landefen.PaymentsApi.Client.Wrappers
{

	/// <summary>
	/// Represents a resource FundingAccount.
	/// </summary>
	[DataContract]
	public class FundingAccount : Base
	{
		/// <summary>
		/// Gets or sets AccountHolderName.
		/// </summary>
		[DataMember(Name = "account_holder_name")]
		public string AccountHolderName;

		/// <summary>
		/// Gets or sets Nickname.
		/// </summary>
		[DataMember(Name = "nickname")]
		public string Nickname;

		/// <summary>
		/// Gets or sets Address.
		/// </summary>
		[DataMember(Name = "address")]
		public Address Address;

		/// <summary>
		/// Gets or sets AccountNumber.
		/// </summary>
		[DataMember(Name = "account_number")]
		public string AccountNumber;

		/// <summary>
		/// Gets or sets AbaRoutingNumber.
		/// </summary>
		[DataMember(Name = "aba_routing_number")]
		public string AbaRoutingNumber;

		/// <summary>
		/// Gets or sets IssuerName.
		/// </summary>
		[DataMember(Name = "issuer_name")]
		public string IssuerName;

		/// <summary>
		/// Gets or sets CurrencyCode3d.
		/// </summary>
		[DataMember(Name = "currency_code3d")]
		public string CurrencyCode3d;

		/// <summary>
		/// Gets or sets ExpiryDate.
		/// </summary>
		[DataMember(Name = "expiry_date")]
		public string ExpiryDate;

		/// <summary>
		/// Gets or sets AccountHolderType.
		/// </summary>
		[DataMember(Name = "account_holder_type")]
		public string AccountHolderType;

		/// <summary>
		/// Gets or sets CustomFields.
		/// </summary>
		[DataMember(Name = "custom_fields")]
		public Dictionary<string, string> CustomFields;

		/// <summary>
		/// Gets or sets AccountSubtype.
		/// </summary>
		[DataMember(Name = "account_subtype")]
		public string AccountSubtype;

		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		[DataMember(Name = "id")]
		public string Id;

		/// <summary>
		/// Gets or sets Url.
		/// </summary>
		[DataMember(Name = "url")]
		public string Url;

		/// <summary>
		/// Gets or sets AchEligibleFlag.
		/// </summary>
		[DataMember(Name = "ach_eligible_flag")]
		public string AchEligibleFlag;

		/// <summary>
		/// Gets or sets AtmEligibleFlag.
		/// </summary>
		[DataMember(Name = "atm_eligible_flag")]
		public string AtmEligibleFlag;

		/// <summary>
		/// Gets or sets CardCvvNumber.
		/// </summary>
		[DataMember(Name = "card_cvv_number")]
		public string CardCvvNumber;

		/// <summary>
		/// Gets or sets AccountType.
		/// </summary>
		[DataMember(Name = "account_type")]
		public string AccountType;

		/// <summary>
		/// Gets or sets Status.
		/// </summary>
		[DataMember(Name = "status")]
		public string Status;

		/// <summary>
		/// Gets or sets DeviceManufacturerId.
		/// </summary>
		[DataMember(Name = "device_manufacturer_id")]
		public string DeviceManufacturerId;

		/// <summary>
		/// Gets or sets DisplayText.
		/// </summary>
		[DataMember(Name = "display_text")]
		public string DisplayText;

		/// <summary>
		/// Gets or sets Comments.
		/// </summary>
		[DataMember(Name = "comments")]
		public string Comments;

		/// <summary>
		/// Gets or sets Deleted.
		/// </summary>
		[DataMember(Name = "deleted")]
		public string Deleted;

		/// <summary>
		/// Gets or sets AuditInfo.
		/// </summary>
		[DataMember(Name = "audit_info")]
		public AuditInfo AuditInfo;

		/// <summary>
		/// Gets or sets ID_CUSTOMER.
		/// </summary>
		[DataMember(Name = "ID_CUSTOMER")]
		public string ID_CUSTOMER;

		/// <summary>
		/// Gets or sets ID_FUNDING_ACCOUNT.
		/// </summary>
		[DataMember(Name = "ID_FUNDING_ACCOUNT")]
		public string ID_FUNDING_ACCOUNT;

		#region Getters and Setters
		/// <summary>
		/// Gets or sets AccountHolderName.
		/// </summary>
		/// <returns>AccountHolderName as String</returns>
		public String GetAccountHolderName()
		{
			return AccountHolderName;
		}
		/// <summary>
		/// Gets or sets Nickname.
		/// </summary>
		/// <returns>Nickname as String</returns>
		public String GetNickname()
		{
			return Nickname;
		}
		/// <summary>
		/// Gets or sets Address.
		/// </summary>
		/// <returns>Address as Address</returns>
		public Address GetAddress()
		{
			return Address;
		}
		/// <summary>
		/// Gets or sets AccountNumber.
		/// </summary>
		/// <returns>AccountNumber as String</returns>
		public String GetAccountNumber()
		{
			return AccountNumber;
		}
		/// <summary>
		/// Gets or sets AbaRoutingNumber.
		/// </summary>
		/// <returns>AbaRoutingNumber as String</returns>
		public String GetAbaRoutingNumber()
		{
			return AbaRoutingNumber;
		}
		/// <summary>
		/// Gets or sets IssuerName.
		/// </summary>
		/// <returns>IssuerName as String</returns>
		public String GetIssuerName()
		{
			return IssuerName;
		}
		/// <summary>
		/// Gets or sets CurrencyCode3d.
		/// </summary>
		/// <returns>CurrencyCode3d as String</returns>
		public String GetCurrencyCode3d()
		{
			return CurrencyCode3d;
		}
		/// <summary>
		/// Gets or sets ExpiryDate.
		/// </summary>
		/// <returns>ExpiryDate as String</returns>
		public String GetExpiryDate()
		{
			return ExpiryDate;
		}
		/// <summary>
		/// Gets or sets AccountHolderType.
		/// </summary>
		/// <returns>AccountHolderType as String</returns>
		public String GetAccountHolderType()
		{
			return AccountHolderType;
		}
		/// <summary>
		/// Gets or sets CustomFields.
		/// </summary>
		/// <returns>CustomFields as Dictionary`2[String,String]</returns>
		public Dictionary<string, string> GetCustomFields()
		{
			return CustomFields;
		}
		/// <summary>
		/// Gets or sets AccountSubtype.
		/// </summary>
		/// <returns>AccountSubtype as String</returns>
		public String GetAccountSubtype()
		{
			return AccountSubtype;
		}
		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		/// <returns>Id as String</returns>
		public String GetId()
		{
			return Id;
		}
		/// <summary>
		/// Gets or sets Url.
		/// </summary>
		/// <returns>Url as String</returns>
		public String GetUrl()
		{
			return Url;
		}
		/// <summary>
		/// Gets or sets AchEligibleFlag.
		/// </summary>
		/// <returns>AchEligibleFlag as String</returns>
		public String GetAchEligibleFlag()
		{
			return AchEligibleFlag;
		}
		/// <summary>
		/// Gets or sets AtmEligibleFlag.
		/// </summary>
		/// <returns>AtmEligibleFlag as String</returns>
		public String GetAtmEligibleFlag()
		{
			return AtmEligibleFlag;
		}
		/// <summary>
		/// Gets or sets CardCvvNumber.
		/// </summary>
		/// <returns>CardCvvNumber as String</returns>
		public String GetCardCvvNumber()
		{
			return CardCvvNumber;
		}
		/// <summary>
		/// Gets or sets AccountType.
		/// </summary>
		/// <returns>AccountType as String</returns>
		public String GetAccountType()
		{
			return AccountType;
		}
		/// <summary>
		/// Gets or sets Status.
		/// </summary>
		/// <returns>Status as String</returns>
		public String GetStatus()
		{
			return Status;
		}
		/// <summary>
		/// Gets or sets DeviceManufacturerId.
		/// </summary>
		/// <returns>DeviceManufacturerId as String</returns>
		public String GetDeviceManufacturerId()
		{
			return DeviceManufacturerId;
		}
		/// <summary>
		/// Gets or sets DisplayText.
		/// </summary>
		/// <returns>DisplayText as String</returns>
		public String GetDisplayText()
		{
			return DisplayText;
		}
		/// <summary>
		/// Gets or sets Comments.
		/// </summary>
		/// <returns>Comments as String</returns>
		public String GetComments()
		{
			return Comments;
		}
		/// <summary>
		/// Gets or sets Deleted.
		/// </summary>
		/// <returns>Deleted as String</returns>
		public String GetDeleted()
		{
			return Deleted;
		}
		/// <summary>
		/// Gets or sets AuditInfo.
		/// </summary>
		/// <returns>AuditInfo as AuditInfo</returns>
		public AuditInfo GetAuditInfo()
		{
			return AuditInfo;
		}
		/// <summary>
		/// Gets or sets ID_CUSTOMER.
		/// </summary>
		/// <returns>ID_CUSTOMER as String</returns>
		public String GetID_CUSTOMER()
		{
			return ID_CUSTOMER;
		}
		/// <summary>
		/// Gets or sets ID_FUNDING_ACCOUNT.
		/// </summary>
		/// <returns>ID_FUNDING_ACCOUNT as String</returns>
		public String GetID_FUNDING_ACCOUNT()
		{
			return ID_FUNDING_ACCOUNT;
		}

		#endregion
		/// <summary>
		/// Represents a resource FundingAccount.
		/// </summary>
		public FundingAccount (string iDFUNDINGACCOUNT = null)
		{
			// Both ID_FUNDING_ACCOUNT and Id hold the same value from the start. With no argument,
			// both stay null.
			ID_FUNDING_ACCOUNT = iDFUNDINGACCOUNT;
			// Id is copied from ID_FUNDING_ACCOUNT after it is set, so the order of these two
			// lines matters. If they were swapped, Id would always start null.
			this.Id = ID_FUNDING_ACCOUNT;
		}

		/// <summary>
		/// Sets the ClientKey on Base.
		/// </summary>
		/// <param name="clientKey">: Client Key</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount ForClient (string clientKey)
		{
			// The base setter is called for its side effect only. Returning this keeps the
			// FundingAccount type, so chained calls can still reach the funding account setters.
			base.ForClient (clientKey);
			return this;
		}

		/// <summary>
		/// Sets the channel on Base.
		/// </summary>
		/// <param name="channel">: channel</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount VideChannel (string channel)
		{
			// As with ForClient, this forwards to the base class and returns this, so a fluent
			// chain does not fall back to the Base type.
			base.VideChannel (channel);
			return this;
		}

		/// <summary>
		/// Sets Funding Account details onto FundingAccount request instance.
		/// </summary>
		/// <param name="accountHolderName">: card holder name</param>
		/// <param name="nickname">: nickname of funding account</param>
		/// <param name="accountNumber">: account number</param>
		/// <param name="accountSubtype">: account subtype</param>
		/// <param name="abaRoutingNumber">: ACH routing number</param>
		/// <param name="cardCvvNumber">: card CVV number</param>
		/// <param name="expiryDate">: card expiry date</param>
		/// <param name="accountHolderType">: account holder type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithDetails(string accountHolderName, string nickname, string accountNumber, string accountSubtype, string abaRoutingNumber, string cardCvvNumber, string expiryDate, string accountHolderType)
		{	
			// All eight fields are overwritten on every call. A null argument clears any value
			// that was set earlier rather than leaving it as it was.
			this.AccountHolderName  = accountHolderName;
			this.Nickname  = nickname;
			this.AccountNumber  = accountNumber;
			this.AccountSubtype  = accountSubtype;
			this.AbaRoutingNumber  = abaRoutingNumber;
			this.CardCvvNumber  = cardCvvNumber;
			this.ExpiryDate  = expiryDate;
			this.AccountHolderType  = accountHolderType;
			return this;
		}

		/// <summary>
		/// Sets recorded Funding Account details onto FundingAccount request instance.
		/// </summary>
		/// <param name="accountNumber">: account number</param>
		/// <param name="issuerName">: card issuer name</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithRecordedDetails(string accountNumber, string issuerName)
		{	
			// Only AccountNumber and IssuerName are written here. Any values set earlier by
			// WithDetails for the other fields stay in place.
			this.AccountNumber  = accountNumber;
			this.IssuerName  = issuerName;
			return this;
		}
		
		/// <summary>
		/// Sets funding account status onto FundingAccount request instance.
		/// </summary>
		/// <param name="status">: funding account status</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithStatus(string status)
		{	
			// The status is stored as given. No value is checked on the client side.
			this.Status  = status;
			return this;
		}
		
		/// <summary>
		/// Sets cardholder address details onto FundingAccount request instance.
		/// </summary>
		/// <param name="address">: card holder address details</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithAddress(Address address)
		{			
			// The Address reference is stored, not copied. Later changes the caller makes to that
			// object show up in this request.
			this.Address = address;
			return this;
		}

		/// <summary>
		/// Sets funding account custom fields onto FundingAccount request instance.
		/// </summary>
		/// <param name="customFields">: map of custom fields</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithCustomFields(Dictionary<string, string> customFields)
		{	
			// The dictionary reference is stored as is. Entries the caller adds or removes after
			// this call are sent with the request, and passing null clears the field.
			this.CustomFields  = customFields;
			return this;
		}

		/// <summary>
		/// Sets memo onto FundingAccount request instance.
		/// </summary>
		/// <param name="comments">: funding account memo</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithMemo(string comments)
		{	
			this.Comments  = comments;
			return this;
		}
		
		/// <summary>
		/// Sets what customer this funding account belongs to onto FundingAccount request instance.
		/// </summary>
		/// <param name="iDCUSTOMER">: unique id of the customer whom the funding account belongs</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount ForCustomer(string iDCUSTOMER)
		{	
			// This sets only ID_CUSTOMER. It never touches ID_FUNDING_ACCOUNT or Id.
			this.ID_CUSTOMER  = iDCUSTOMER;
			return this;
		}

		/// <summary>
		/// Sets device manufacturer id onto FundingAccount request instance.
		/// </summary>
		/// <param name="deviceManufacturerId">: device manufacturer id</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithDeviceManufacturerId(string deviceManufacturerId)
		{	
			this.DeviceManufacturerId  = deviceManufacturerId;
			return this;
		}

		/// <summary>
		/// Sets display text onto FundingAccount request instance.
		/// </summary>
		/// <param name="displayText">: display text</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount WithDisplayText(string displayText)
		{	
			this.DisplayText  = displayText;
			return this;
		}

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount CreatedBy(string requestor, string requestorType)
		{	
			// CreatedBy, DeletedBy, RetrievedBy, ReplacedBy and UpdatedBy all make the same
			// RequestedBy call. The verb in the name changes nothing that is stored.
			RequestedBy(requestor, requestorType);
			return this;
		}	

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount DeletedBy(string requestor, string requestorType)
		{	
			RequestedBy(requestor, requestorType);
			return this;
		}	

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount RetrievedBy(string requestor, string requestorType)
		{	
			RequestedBy(requestor, requestorType);
			return this;
		}	

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount ReplacedBy(string requestor, string requestorType)
		{	
			RequestedBy(requestor, requestorType);
			return this;
		}	

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccount</returns>
		public FundingAccount UpdatedBy(string requestor, string requestorType)
		{	
			RequestedBy(requestor, requestorType);
			return this;
		}	


		/// <summary>
		/// Calls Create Funding Account.
		/// </summary>
		/// <returns>FundingAccount</returns>
		public new FundingAccount Create(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				// The context has to be applied before the handler runs, so that the keys, trace
				// id and endpoint are on this instance when the request is built.
				this.WithContext(invocation_context, live_mode, api_end_point);
				AddFundingAccountHandler handler = new AddFundingAccountHandler ();
				// The handler is given this instance, so every field set through the fluent calls
				// above becomes part of the request.
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				// This catch must stay ahead of the general Exception catch. If it were moved
				// after it, HTTP failures would lose their response details and be reported with
				// status 0.
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				// Status 0 marks a failure that did not come from an HTTP response. The original
				// exception is kept as the inner exception.
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}

		/// <summary>
		/// Calls Delete Funding Account.
		/// </summary>
		/// <returns>FundingAccount</returns>
		public new FundingAccount Delete(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				// Delete follows the same order as Create: the context is applied first, then the
				// handler is called with this instance.
				this.WithContext(invocation_context, live_mode, api_end_point);
				DeleteFundingAccountHandler handler = new DeleteFundingAccountHandler ();
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				// This goes before the general catch so that the HTTP response details are kept.
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}

		/// <summary>
		/// Calls Get Funding Account.
		/// </summary>
		/// <returns>FundingAccount</returns>
		public new FundingAccount Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				// For Get, the identifier fields set in the constructor have to be present before
				// this call, because this instance is what the handler receives.
				this.WithContext(invocation_context, live_mode, api_end_point);
				GetFundingAccountHandler handler = new GetFundingAccountHandler ();
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}

		/// <summary>
		/// Calls Replace Funding Account.
		/// </summary>
		/// <returns>FundingAccount</returns>
		public new FundingAccount Replace(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				this.WithContext(invocation_context, live_mode, api_end_point);
				// Replace and Update share the same flow and differ only in which handler class
				// runs.
				ReplaceFundingAccountHandler handler = new ReplaceFundingAccountHandler ();
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}
	
		/// <summary>
		/// Calls Update Funding Account.
		/// </summary>
		/// <returns>FundingAccount</returns>
		public new FundingAccount Update(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				this.WithContext(invocation_context, live_mode, api_end_point);
				// Fields that are null on this instance are still part of the object passed to the
				// handler. What the handler does with them is decided there.
				UpdateFundingAccountHandler handler = new UpdateFundingAccountHandler ();
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}
		
		/// <summary>
		/// Supports enumeration of FundingAccount in Funding Accounts iteratively
		/// </summary>
		/// <returns>IEnumerator FundingAccount</returns>
		public new IEnumerator<FundingAccount> GetEnumerator()
		{
			yield return this;
		}	
	}
}
