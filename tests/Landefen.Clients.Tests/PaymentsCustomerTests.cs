using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// Customers, customer contacts, customer accounts and the error path.
    /// </summary>
    public class PaymentsCustomerTests
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, and the first 12 are kept. So
        /// Unique("ref-") has 16 characters, and Unique("") is a bare 12-digit hex string, used
        /// below as the SSN.
        /// </summary>
        static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// The arguments are read as key, value, key, value; an odd count throws at the last key
        /// because pairs[i + 1] is past the end.
        /// </summary>
        static MultiMap<string> Filters(params string[] pairs)
        {
            var map = new MultiMap<string>();
            for (int i = 0; i < pairs.Length; i += 2) map.Add(pairs[i], pairs[i + 1]);
            return map;
        }

        static Customer Read(string id)
        {
            return new Customer(id).ForClient(Payments.ClientKey).RetrievedBy("tester", "api").Get(Payments.Context(), "false", Payments.EndPoint);
        }

        /// <summary>A customer with two accounts, given at create.</summary>
        static Customer CustomerWithAccounts(string accountNumber)
        {
            // The power account carries balances and no status. The water account is INACTIVE and
            // its number is the power number plus "9", which the test later uses to tell the two
            // apart on a second page.
            var accounts = new CustomerAccounts().SetList(new List<CustomerAccount>
            {
                new CustomerAccount().WithDetails("Ada Lovelace", "power", accountNumber, "25.00", "0", "2030-01-15", "2030-01-01").WithBalances("300.00", "120.00"),
                new CustomerAccount().WithDetails("Ada Lovelace", "water", accountNumber + "9", "10.00", "0", "2030-01-20", "2030-01-01").WithStatus("INACTIVE")
            });
            return new Customer().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .WithDetails("Ada", "Lovelace", null, "1990-01-31", "123456789", "F", null)
                .WithAccounts(accounts)
                .Create(Payments.Context(), "false", Payments.EndPoint);
        }

        [Fact]
        public void CustomerIsCreatedReadUpdatedAndFound()
        {
            string reference = Unique("ref-"), email = Unique("ada-") + "@example.com", ssn = Unique("");
            var created = new Customer().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .WithDetails("Ada", "Lovelace", "King", "1990-01-31", ssn, "F", null)
                .WithReference(reference)
                .WithContactInfo(email, "555-0100", null, "555-0199")
                .WithAddress(new Address("1 Main St", null, "Springfield", "IL", "US", "62701"))
                .WithCustomFields(new Dictionary<string, string> { { "tier", "gold" } })
                .Create(Payments.Context(), "false", Payments.EndPoint);
            // Create returns the customer as stored, with 201 and an ACTIVE status that the server
            // set although none was sent.
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.Equal("ACTIVE", created.Status);
            var enumerator = created.GetEnumerator();
            Assert.True(enumerator.MoveNext());
            Assert.Same(created, enumerator.Current);

            var read = Read(created.Id);
            Assert.Equal(new[] { "Ada", "King", reference, email, "555-0199" }, new[] { read.FirstName, read.MiddleName, read.CustomerReference, read.Email, read.MobilePhone });
            Assert.Equal("Springfield", read.Address.AddressCity);
            Assert.Equal("gold", read.CustomFields["tier"]);

            // The update sends only a memo and a new address. The reads after it show that the
            // memo comes back as Comments and that fields left out, such as the reference, are
            // kept.
            var updated = new Customer(created.Id).ForClient(Payments.ClientKey).UpdatedBy("tester", "api")
                .WithMemo("moved").WithAddress(new Address("2 Elm St", null, "Chicago", "IL", "US", "60601"))
                .Update(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("moved", updated.Comments);
            Assert.Equal("Chicago", Read(created.Id).Address.AddressCity);
            Assert.Equal(reference, Read(created.Id).CustomerReference);

            // A second customer with the same reference makes the search match two records, so
            // page_size 1 leaves one of them for a later page.
            Payments.NewCustomer(reference);
            var page = new Customers().ForClient(Payments.ClientKey).RetrievedBy("tester", "api")
                .FindBy(Filters("customer_reference", reference, "page_size", "1"))
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(created.Id, Assert.Single(page.List).Id);
            // With two matches and one per page, the expected values are a total of "2", more
            // results pending, and ToIndex "0", the zero-based index of the page's last item. The
            // earlier customer comes first.
            Assert.Equal(new[] { "2", "true", "0" }, new[] { page.TotalResultsCount, page.HasMoreResults.ToLowerInvariant(), page.ToIndex });
        }

        [Fact]
        public void ContactIsVerifiedLinkedAndUnlinked()
        {
            var customer = Payments.NewCustomer(Unique("ref-"));
            string email = Unique("ada-") + "@example.com";
            // Each call builds a new request with the same customer id and email, so the verify,
            // link and unlink steps send identical contact data.
            CustomerContact Contact() => new CustomerContact().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).PerformedBy("tester", "api")
                .ForCustomer(new Customer(customer.Id)).WithContact(new Contact().WithContactDetails("email", email));

            Assert.Equal(204, Contact().InitiateVerification(Payments.Context(), "false", Payments.EndPoint).GetHttpStatusCode());

            // Linking returns the contact, now LINKED, together with the customer, whose Email
            // becomes the linked address.
            var linked = Contact().Link(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("LINKED", linked.Contact.Status);
            Assert.Equal(email, linked.Customer.Email);
            Assert.Equal(email, Read(customer.Id).Email);

            // Unlinking answers 204 and clears the customer's Email to null.
            Assert.Equal(204, Contact().Unlink(Payments.Context(), "false", Payments.EndPoint).GetHttpStatusCode());
            Assert.Null(Read(customer.Id).Email);
        }

        [Fact]
        public void AccountsGivenAtCreateAreReadRenewedAndListed()
        {
            string accountNumber = Unique("acc");
            var customer = CustomerWithAccounts(accountNumber);
            var power = customer.CustomerAccounts.List.Single(account => account.Nickname == "power");

            var read = new CustomerAccount(power.Id).ForCustomer(customer.Id).ForClient(Payments.ClientKey).RetrievedBy("tester", "api")
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(new[] { accountNumber, "300.00", "ACTIVE" }, new[] { read.AccountNumber, read.CurrentBalance, read.Status });

            // Renewing gives the account a new id, keeps its number and current balance, and sets
            // the payoff amount and date sent here.
            var renewed = new CustomerAccount(power.Id).ForCustomer(customer.Id).ForClient(Payments.ClientKey).RenewedBy("tester", "api")
                .WithPayoffDetails("290.00", "2030-02-01")
                .Renew(Payments.Context(), "false", Payments.EndPoint);
            Assert.NotEqual(power.Id, renewed.Id);
            Assert.Equal(new[] { accountNumber, "300.00", "290.00" }, new[] { renewed.AccountNumber, renewed.CurrentBalance, renewed.PayoffAmount });

            CustomerAccounts Accounts() => new CustomerAccounts().ForCustomer(customer.Id).ForClient(Payments.ClientKey).RetrievedBy("tester", "api");
            // Only the renewed account is expected under ACTIVE. The unfiltered total below is
            // still two, so the old power account is not listed beside the new one.
            var active = Accounts().FindBy(Filters("status", "ACTIVE")).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(renewed.Id, Assert.Single(active.List).Id);

            var first = Accounts().FindBy(Filters("page_size", "1")).Get(Payments.Context(), "false", Payments.EndPoint);
            // The second page is read by the first page's query id, with from_index and to_index
            // both 1. The indices are zero-based and inclusive, so this is exactly the second of
            // the two accounts, the water one.
            var second = Accounts().FindBy(Filters("query_id", first.QueryId, "from_index", "1", "to_index", "1"))
                .GetPage(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("2", first.TotalResultsCount);
            Assert.Equal(accountNumber + "9", Assert.Single(second.List).AccountNumber);
        }

        [Fact]
        public void UnknownCustomerThrowsNotFoundWithTheErrorBody()
        {
            // No customer has this id, so the exception carries 404, the parsed error body and the
            // response headers.
            var error = Assert.Throws<LandefenApiException>(() => Read("cus-unknown"));
            Assert.Equal("404", error.HttpStatusCode);
            Assert.Equal("ID_CUSTOMER", Assert.Single(error.Body.Errors).Field);
            Assert.Contains("application/json", error.HeaderParams["Content-Type"]);
        }

        [Fact]
        public void BadLiveModeThrowsBeforeAnyRequest()
        {
            // An address nothing listens on: reaching it would fail with another message.
            var error = Assert.Throws<LandefenApiException>(() => new Customer("cus-any").ForClient(Payments.ClientKey)
                .Get(Payments.Context(), "TRUE", "http://127.0.0.1:9/payments/v1"));
            // Status "0" marks an exception raised without an HTTP response; its message names
            // live_mode, refusing the upper-case "TRUE".
            Assert.Equal("0", error.HttpStatusCode);
            Assert.Contains("Invalid value for live_mode", error.Message);
        }
    }
}
