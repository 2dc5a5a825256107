using System.Runtime.Serialization;
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Handlers;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Customers class
    /// </summary>
    [DataContract]
    public class Customers : Base
    {
        /// <summary>
        /// Each DataMember Name is the wire key used when this object is serialized or filled from
        /// a response, so renaming a key here changes what the API sees.
        /// </summary>
        [DataMember(Name = "list")]
        public List<Customer> List;

        /// <summary>
        /// Counts and flags stay as strings exactly as received; nothing in this class parses them,
        /// so callers must convert them themselves.
        /// </summary>
        [DataMember(Name = "total_results_count")]
        public string TotalResultsCount;

        [DataMember(Name = "has_more_results")]
        public string HasMoreResults;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "from_index")]
        public string FromIndex;

        [DataMember(Name = "to_index")]
        public string ToIndex;

        [DataMember(Name = "query_id")]
        public string QueryId;

        /// <summary>
        /// From here down the fields are search filters set by FindBy. They share the contract with
        /// the result fields, so they also serialize under their own keys.
        /// </summary>
        [DataMember(Name = "page_size")]
        public string pageSize;

        [DataMember(Name = "customer_reference")]
        public string customerReference;

        [DataMember(Name = "ssn")]
        public string ssn;

        [DataMember(Name = "email")]
        public string email;

        [DataMember(Name = "account_number")]
        public string accountNumber;

        /// <summary>
        /// Method GetList
        /// </summary>
        /// <return type="List<Customer>">Customers object> response from api.</return>
        public List<Customer> GetList()
        {
            // Returns the list held by this object rather than a copy, so changes the caller makes
            // are visible here.
            return List;
        }

        /// <summary>
        /// Method GetTotalResultsCount
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetTotalResultsCount()
        {
            return TotalResultsCount;
        }

        /// <summary>
        /// Method GetHasMoreResults
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetHasMoreResults()
        {
            return HasMoreResults;
        }

        /// <summary>
        /// Method GetUrl
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetUrl()
        {
            return Url;
        }

        /// <summary>
        /// Method GetFromIndex
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetFromIndex()
        {
            return FromIndex;
        }

        /// <summary>
        /// Method GetToIndex
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetToIndex()
        {
            return ToIndex;
        }

        /// <summary>
        /// Method GetQueryId
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetQueryId()
        {
            return QueryId;
        }

        /// <summary>
        /// Method GetPageSize
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetPageSize()
        {
            return pageSize;
        }

        /// <summary>
        /// Method GetCustomerReference
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetCustomerReference()
        {
            return customerReference;
        }

        /// <summary>
        /// Method GetSsn
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetSsn()
        {
            return ssn;
        }

        /// <summary>
        /// Method GetEmail
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetEmail()
        {
            return email;
        }

        /// <summary>
        /// Method GetAccountNumber
        /// </summary>
        /// <return type="string">Customers object> response from api.</return>
        public string GetAccountNumber()
        {
            return accountNumber;
        }

        /// <summary>
        /// Method ForClient
        /// </summary>
        /// <param name="clientKey">string</param>
        /// <return type="Customers">Customers object. </return>
        public Customers ForClient(string clientKey)
        {
            // The base call stores the client key; returning this keeps the call chainable with
            // the other setters.
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Method VideChannel
        /// </summary>
        /// <param name="channel">string</param>
        /// <return type="Customers">Customers object. </return>
        public Customers VideChannel(string channel)
        {
            // Same chaining pattern as ForClient. The channel itself is kept by the base class.
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Method FindBy
        /// </summary>
        /// <param name="CustomersFilterMap">MultiMap<string></param>
        /// <return type="Customers">Customers object. </return>
        public Customers FindBy(MultiMap<string> CustomersFilterMap)
        {
            // Each filter key is read the same way. A key that yields null or an empty list leaves
            // the field as it was, so earlier values survive a second FindBy.
            List<string> customer_reference = null; 
            customer_reference = CustomersFilterMap["customer_reference"];
            if (customer_reference != null && customer_reference.Count > 0)
            {
                // With repeated values for one key, only the last one is kept. For example, email
                // values "a" then "b" set email to "b".
                this.customerReference = customer_reference[customer_reference.Count - 1];
            }

            List<string> ssn = null; 
            ssn = CustomersFilterMap["ssn"];
            if (ssn != null && ssn.Count > 0)
            {
                this.ssn = ssn[ssn.Count - 1];
            }

            List<string> email = null; 
            email = CustomersFilterMap["email"];
            if (email != null && email.Count > 0)
            {
                this.email = email[email.Count - 1];
            }

            List<string> account_number = null; 
            account_number = CustomersFilterMap["account_number"];
            if (account_number != null && account_number.Count > 0)
            {
                this.accountNumber = account_number[account_number.Count - 1];
            }

            // Paging keys go through the same last-value rule. They stay strings and are not
            // checked for range or numeric form.
            List<string> page_size = null; 
            page_size = CustomersFilterMap["page_size"];
            if (page_size != null && page_size.Count > 0)
            {
                this.pageSize = page_size[page_size.Count - 1];
            }

            List<string> query_id = null; 
            query_id = CustomersFilterMap["query_id"];
            if (query_id != null && query_id.Count > 0)
            {
                this.QueryId = query_id[query_id.Count - 1];
            }

            List<string> from_index = null; 
            from_index = CustomersFilterMap["from_index"];
            if (from_index != null && from_index.Count > 0)
            {
                this.FromIndex = from_index[from_index.Count - 1];
            }

            List<string> to_index = null; 
            to_index = CustomersFilterMap["to_index"];
            if (to_index != null && to_index.Count > 0)
            {
                this.ToIndex = to_index[to_index.Count - 1];
            }

            // Returns this so a search can chain straight into RetrievedBy and Get.
            return this;
        }

        /// <summary>
        /// Method RetrievedBy
        /// </summary>
        /// <param name="requestor">string</param>
        /// <param name="requestorType">string</param>
        /// <return type="Customers">Customers object. </return>
        public Customers RetrievedBy(string requestor, string requestorType)
        {
            // Goes through the base RequestedBy. This name exists so the search reads as a
            // retrieval in a call chain.
            RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// Method Get
        /// </summary>
        /// <return type="Customers">Customers object returned from api.</return>
        /// <exception type="LandefenApiException">Raised if any error from the api.</exception>
        public Customers Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context must be applied before the handler runs, because the handler
                // processes this object as it stands after WithContext.
                WithContext(invocation_context, live_mode, api_end_point);
                RetrieveCustomersHandler requestHandler = new RetrieveCustomersHandler();
                // The handler gets this object, filters included, and its result is returned
                // as-is.
                return requestHandler.Process(this);
            }
            catch (Landefen.PaymentsApi.Client.Client.ApiException httpException)
            {
                // HTTP-level failures are rebuilt from the response, so the error keeps what the
                // API sent back.
                throw LandefenApiException.ConstructFromHttpResponse(httpException);
            }
            catch (System.Exception exception)
            {
                // Any other failure becomes an API exception with status 0, which separates it
                // from errors that have a real HTTP status. The original is kept as the inner
                // exception.
                throw new LandefenApiException(exception.Message, 0, exception);
            }
        }

        public new IEnumerator<Customers> GetEnumerator() 
        {
            yield return this;
        }
    }
}
