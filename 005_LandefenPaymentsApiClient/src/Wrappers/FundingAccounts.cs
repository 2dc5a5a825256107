using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;
namespace Landefen.PaymentsApi.Client.Wrappers
{

	/// <summary>
	/// Represents a resource FundingAccounts.
	/// </summary>
	[DataContract]
	public class FundingAccounts : Base
	{
		
		/// <summary>
		/// Gets or sets List.
		/// </summary>
		[DataMember(Name = "list")]
		public List<FundingAccount> List;
		
		/// <summary>
		/// Gets or sets TotalResultsCount.
		/// </summary>
		[DataMember(Name = "total_results_count")]
		public string TotalResultsCount;

		/// <summary>
		/// Gets or sets HasMoreResults.
		/// </summary>
		[DataMember(Name = "has_more_results")]
		public string HasMoreResults;

		/// <summary>
		/// Gets or sets Url.
		/// </summary>
		[DataMember(Name = "url")]
		public string Url;

		/// <summary>
		/// Gets or sets FromIndex.
		/// </summary>
		[DataMember(Name = "from_index")]
		public string FromIndex;

		/// <summary>
		/// Gets or sets ToIndex.
		/// </summary>
		[DataMember(Name = "to_index")]
		public string ToIndex;

		/// <summary>
		/// Gets or sets QueryId.
		/// </summary>
		[DataMember(Name = "query_id")]
		public string QueryId;
		
		/// <summary>
		/// Gets or sets ID_CUSTOMER.
		/// </summary>
		[DataMember(Name = "ID_CUSTOMER")]
		public string ID_CUSTOMER;

		/// <summary>
		/// Gets or sets pageSize.
		/// </summary>
		[DataMember(Name = "page_size")]
		public string pageSize;

		/// <summary>
		/// Gets or sets accountNumber.
		/// </summary>
		[DataMember(Name = "account_number")]
		public string accountNumber;

		/// <summary>
		/// Gets or sets status.
		/// </summary>
		[DataMember(Name = "status")]
		public List<string> status;

		/// <summary>
		/// Gets or sets abaRoutingNumber.
		/// </summary>
		[DataMember(Name = "aba_routing_number")]
		public string abaRoutingNumber;

		/// <summary>
		/// Gets or sets accountType.
		/// </summary>
		[DataMember(Name = "account_type")]
		public List<string> accountType;

		/// <summary>
		/// Gets or sets accountSubtype.
		/// </summary>
		[DataMember(Name = "account_subtype")]
		public string accountSubtype;

		#region Getters and Setters
		/// <summary>
		/// Gets or sets List.
		/// </summary>
		/// <returns>List as FundingAccount</returns>
		public List<FundingAccount> GetList()
		{
			return List;
		}
		/// <summary>
		/// Gets or sets TotalResultsCount.
		/// </summary>
		/// <returns>TotalResultsCount as String</returns>
		public String GetTotalResultsCount()
		{
			return TotalResultsCount;
		}
		/// <summary>
		/// Gets or sets HasMoreResults.
		/// </summary>
		/// <returns>HasMoreResults as String</returns>
		public String GetHasMoreResults()
		{
			return HasMoreResults;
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
		/// Gets or sets FromIndex.
		/// </summary>
		/// <returns>FromIndex as String</returns>
		public String GetFromIndex()
		{
			return FromIndex;
		}
		/// <summary>
		/// Gets or sets ToIndex.
		/// </summary>
		/// <returns>ToIndex as String</returns>
		public String GetToIndex()
		{
			return ToIndex;
		}
		/// <summary>
		/// Gets or sets QueryId.
		/// </summary>
		/// <returns>QueryId as String</returns>
		public String GetQueryId()
		{
			return QueryId;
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
		/// Gets or sets pageSize.
		/// </summary>
		/// <returns>pageSize as String</returns>
		public String GetPageSize()
		{
			return pageSize;
		}
		/// <summary>
		/// Gets or sets accountNumber.
		/// </summary>
		/// <returns>accountNumber as String</returns>
		public String GetAccountNumber()
		{
			return accountNumber;
		}
		/// <summary>
		/// Gets or sets status.
		/// </summary>
		/// <returns>status as List`1[String]</returns>
		public List<string> GetStatus()
		{
			return status;
		}
		/// <summary>
		/// Gets or sets abaRoutingNumber.
		/// </summary>
		/// <returns>abaRoutingNumber as String</returns>
		public String GetAbaRoutingNumber()
		{
			return abaRoutingNumber;
		}
		/// <summary>
		/// Gets or sets accountType.
		/// </summary>
		/// <returns>accountType as List`1[String]</returns>
		public List<string> GetAccountType()
		{
			return accountType;
		}
		/// <summary>
		/// Gets or sets accountSubtype.
		/// </summary>
		/// <returns>accountSubtype as String</returns>
		public String GetAccountSubtype()
		{
			return accountSubtype;
		}

		#endregion
		
		/// <summary>
		/// Sets the ClientKey on Base.
		/// </summary>
		/// <param name="clientKey">: Client Key</param>
		/// <returns>FundingAccounts</returns>
		public FundingAccounts ForClient (string clientKey)
		{
			base.ForClient (clientKey);
			return this;
		}

		/// <summary>
		/// Sets the channel on Base.
		/// </summary>
		/// <param name="channel">: channel</param>
		/// <returns>FundingAccounts</returns>
		public FundingAccounts VideChannel (string channel)
		{
			base.VideChannel (channel);
			return this;
		}

		/// <summary>
		/// Sets filter onto FundingAccounts request instance.
		/// </summary>
		/// <param name="FundingAccountsFilterMap">: custom filters</param>
		/// <returns>FundingAccounts</returns>
		public FundingAccounts FindBy(MultiMap<string> FundingAccountsFilterMap)
		{
			// Each filter key is read separately. A key that yields null or an empty list leaves
			// the matching field unchanged, so calling FindBy twice can merge filters.
			List<string> ABARoutingNumberFilterMap = FundingAccountsFilterMap["aba_routing_number"];
			if(ABARoutingNumberFilterMap != null && ABARoutingNumberFilterMap.Count > 0)
			{
				int len = ABARoutingNumberFilterMap.Count;
				// For single-valued filters, only the last value is kept. For example,
				// ["111","222"] sets abaRoutingNumber to "222".
				this.abaRoutingNumber = ABARoutingNumberFilterMap[len-1];
		    }
			List<string> AccountTypeFilterMap = FundingAccountsFilterMap["account_type"];
			if(AccountTypeFilterMap != null && AccountTypeFilterMap.Count > 0)
			{
				// Multi-valued filters keep the whole list, and the list is kept by reference
				// rather than copied. Later changes to the map's list change this filter.
				this.accountType = AccountTypeFilterMap;
			}
			List<string> AccountSubtypeFilterMap = FundingAccountsFilterMap["account_subtype"];
			if(AccountSubtypeFilterMap != null && AccountSubtypeFilterMap.Count > 0)
			{
				int len = AccountSubtypeFilterMap.Count;
				this.accountSubtype = AccountSubtypeFilterMap[len-1];
		    }
			List<string> AccountNumberFilterMap = FundingAccountsFilterMap["account_number"];
			if(AccountNumberFilterMap != null && AccountNumberFilterMap.Count > 0)
			{
				int len = AccountNumberFilterMap.Count;
				this.accountNumber = AccountNumberFilterMap[len-1];
		    }
			List<string> StatusFilterMap = FundingAccountsFilterMap["status"];
			if(StatusFilterMap != null && StatusFilterMap.Count > 0)
			{
				// Status works like account_type: every supplied value is kept, not only the last
				// one.
				this.status = StatusFilterMap;
			}
			List<string> PageSizeFilterMap = FundingAccountsFilterMap["page_size"];
			if(PageSizeFilterMap != null && PageSizeFilterMap.Count > 0)
			{
				int len = PageSizeFilterMap.Count;
				// The page size is kept as a string, exactly as supplied. No numeric check is done
				// here.
				this.pageSize = PageSizeFilterMap[len-1];
		    }
			List<string> QueryIdFilterMap = FundingAccountsFilterMap["query_id"];
			if(QueryIdFilterMap != null && QueryIdFilterMap.Count > 0)
			{
				int len = QueryIdFilterMap.Count;
				// QueryId, FromIndex and ToIndex are also response fields. The filter writes into
				// the same fields, so a response read into this instance can replace them.
				this.QueryId = QueryIdFilterMap[len-1];
		    }
			List<string> FromIndexFilterMap = FundingAccountsFilterMap["from_index"];
			if(FromIndexFilterMap != null && FromIndexFilterMap.Count > 0)
			{
				int len = FromIndexFilterMap.Count;
				this.FromIndex = FromIndexFilterMap[len-1];
		    }
			List<string> ToIndexFilterMap = FundingAccountsFilterMap["to_index"];
			if(ToIndexFilterMap != null && ToIndexFilterMap.Count > 0)
			{
				int len = ToIndexFilterMap.Count;
				this.ToIndex = ToIndexFilterMap[len-1];
		    }
			return this;
		}

		/// <summary>
		/// Sets customer id onto FundingAccounts request instance.
		/// </summary>
		/// <param name="iDCUSTOMER">: unique id of the customer whom the funding accounts  belongs</param>
		/// <returns>FundingAccounts</returns>
		public FundingAccounts ForCustomer(string iDCUSTOMER)
		{	
			// Only ID_CUSTOMER is set here. The filters set by FindBy are left as they are.
			this.ID_CUSTOMER  = iDCUSTOMER;
			return this;
		}

		/// <summary>
		/// Sets the requestor on whose behalf the request is performed.
		/// </summary>
		/// <param name="requestor">: requestor</param>
		/// <param name="requestorType">: requestor type</param>
		/// <returns>FundingAccounts</returns>
		public FundingAccounts RetrievedBy(string requestor, string requestorType)
		{	
			// This forwards to the shared RequestedBy call and returns this to keep the
			// FundingAccounts type in a chain.
			RequestedBy(requestor, requestorType);
			return this;
		}	

		/// <summary>
		/// Calls Retrieve Funding Accounts.
		/// </summary>
		/// <returns>FundingAccounts</returns>
		public new FundingAccounts Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				// The context is applied before the handler is created, so that keys and endpoint
				// are on this instance when the retrieval request is built.
				this.WithContext(invocation_context, live_mode, api_end_point);
				RetrieveFundingAccountsHandler handler = new RetrieveFundingAccountsHandler ();
				return handler.Process(this);
			}
			catch (ApiException ex)
			{
				// HTTP failures are turned into LandefenApiException with the response details.
				// This catch has to stay ahead of the general one.
				throw LandefenApiException.ConstructFromHttpResponse(ex);
			}
			catch (Exception ex)
			{				
				// Any other failure becomes status 0, with the original exception kept as the
				// inner exception.
				throw new LandefenApiException(ex.Message, 0, ex);
			}
		}

		/// <summary>
		/// Calls Retrieve Funding Accounts for a page.
		/// </summary>
		/// <returns>FundingAccounts</returns>
		public new FundingAccounts GetPage(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
		{
			try
			{
				// GetPage follows the same steps as Get but uses the page handler. The paging
				// fields set through FindBy, such as from_index and to_index, go with this
				// instance.
				this.WithContext(invocation_context, live_mode, api_end_point);
				RetrieveFundingAccountsPageHandler handler = new RetrieveFundingAccountsPageHandler ();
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
		/// Yields this page as a one-item sequence; its funding accounts are in List.
		/// </summary>
		/// <returns>IEnumerator FundingAccounts</returns>
		public new IEnumerator<FundingAccounts> GetEnumerator()
		{
			yield return this;
		}
	}
}
