/*
 * Tests drive the funding-account wrappers end to end against Payments.EndPoint. One test walks a
 * single customer's accounts through add, filtered listing, paging, read, update, replace and
 * delete. The other checks that a missing path id fails with a 400 and no body. Account builds an
 * unsent wrapper for one account and Accounts one for a filtered list of a customer's accounts.
 * Ids flattens a returned page into its account ids in list order, so pages can be compared as
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// A customer's funding accounts added, listed, paged, read, updated, replaced and deleted.
    /// </summary>
    public class PaymentsFundingAccountTests
    {
        /// <summary>
        /// Returns an unsent wrapper. With idAccount left null it carries no account id, which the
        /// refusal test depends on.
        /// </summary>
        static FundingAccount Account(string idCustomer, string idAccount = null)
        {
            return new FundingAccount(idAccount).ForClient(Payments.ClientKey).VideChannel(Payments.Channel).ForCustomer(idCustomer);
        }

        static FundingAccounts Accounts(string idCustomer, params string[] filters)
        {
            var map = new MultiMap<string>();
            // Filters are read as name, value pairs, so "page_size", "1" becomes one entry. No
            // filters gives an empty map, and an odd count makes filters[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < filters.Length; i += 2) map.Add(filters[i], filters[i + 1]);
            return new FundingAccounts().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).RetrievedBy("tester", "api")
                .ForCustomer(idCustomer).FindBy(map);
        }

        [Fact]
        public void FundingAccountIsAddedReadUpdatedReplacedAndDeleted()
        {
            string idCustomer = Payments.NewCustomer().Id;
            var added = Payments.NewFundingAccount(idCustomer, "1234567890");
            Assert.Equal(201, added.GetHttpStatusCode());
            string other = Payments.NewFundingAccount(idCustomer, "2222").GetId();
            Assert.Equal(new[] { added.GetId() }, Ids(Accounts(idCustomer, "account_number", "1234567890").Get(Payments.Context(), "false", Payments.EndPoint)));
            var firstPage = Accounts(idCustomer, "page_size", "1").Get(Payments.Context(), "false", Payments.EndPoint);
            // With page_size 1 the total is still "2", counting both accounts, while the page
            // holds only the first one added, so results follow creation order.
            Assert.Equal(new[] { "2", added.GetId() }, new[] { firstPage.GetTotalResultsCount(), Ids(firstPage).Single() });
            var pages = firstPage.GetEnumerator();
            Assert.True(pages.MoveNext());
            // Enumerating a page starts with that same page object, not a copy.
            Assert.Same(firstPage, pages.Current);
            // The earlier query id is reused with from_index and to_index both 1. This asks for
            // the item at index 1 of that result, which is the second of the two accounts.
            var nextPage = Accounts(idCustomer, "query_id", firstPage.GetQueryId(), "from_index", "1", "to_index", "1").GetPage(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(new[] { other }, Ids(nextPage));

            var read = Account(idCustomer, added.GetId()).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("1234567890", read.GetAccountNumber());
            // This test never sent a routing number or a status, so these asserts pin values that
            // came back without being given here.
            Assert.Equal("021000021", read.GetAbaRoutingNumber());
            Assert.Equal("ACTIVE", read.GetStatus());
            Assert.Equal(idCustomer, read.GetIdCustomer());

            var updated = Account(idCustomer, added.GetId()).UpdatedBy("tester", "api").WithStatus("INACTIVE").WithMemo("closed")
                .Update(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("INACTIVE", updated.GetStatus());
            Assert.Equal("closed", updated.GetComments());
            // The update sends only status and memo; the account number is expected to survive it,
            // and the memo comes back through GetComments.
            Assert.Equal("1234567890", updated.GetAccountNumber());

            var card = Account(idCustomer, added.GetId()).ReplacedBy("tester", "api")
                .WithDetails("Ada Lovelace", "card", "4111111111111111", "debit", null, "123", "2030-12", "personal")
                .WithAddress(new Address("1 Main St", null, "Springfield", "IL", "US", "62701"))
                .WithCustomFields(new Dictionary<string, string> { ["branch"] = "north" });
            // AccountType is assigned on the built object itself, after the fluent chain and
            // before Replace sends it.
            card.AccountType = "card";
            var replaced = card.Replace(Payments.Context(), "false", Payments.EndPoint);
            // Replacing yields an account with a new id, so the later reads and the delete use
            // replaced's id rather than added's.
            Assert.NotEqual(added.GetId(), replaced.GetId());
            Assert.Equal("4111111111111111", replaced.GetAccountNumber());
            var readCard = Account(idCustomer, replaced.GetId()).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("2030-12", readCard.GetExpiryDate());
            Assert.Equal("Springfield", readCard.GetAddress().GetAddressCity());
            Assert.Equal("north", readCard.GetCustomFields()["branch"]);

            var deleted = Account(idCustomer, replaced.GetId()).DeletedBy("tester", "api").Delete(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(replaced.GetId(), deleted.GetId());
            Assert.Equal("true", deleted.GetDeleted());
            // After deletion the account can still be read by id, and that read reports it as
            // deleted.
            Assert.Equal("true", Account(idCustomer, replaced.GetId()).Get(Payments.Context(), "false", Payments.EndPoint).GetDeleted());
        }

        [Fact]
        public void MissingPathIdIsRefusedBeforeAnyRequest()
        {
            var noAccount = Assert.Throws<LandefenApiException>(() => Account(Payments.NewCustomer().Id).Get(Payments.Context(), "false", Payments.EndPoint));
            // This list has no customer id because ForCustomer is never called. It targets a
            // loopback address instead of Payments.EndPoint, yet the asserts below expect the same
            // 400 with a null body as the first case.
            var noCustomer = Assert.Throws<LandefenApiException>(() => new FundingAccounts().ForClient(Payments.ClientKey)
                .GetPage(Payments.Context(), "false", "http://127.0.0.1:9/payments/v1"));
            foreach (var error in new[] { noAccount, noCustomer })
            {
                Assert.Equal("400", error.HttpStatusCode);
                Assert.Null(error.Body);
            }
            // Each message names the path id that was missing, so the two failures can be told
            // apart.
            Assert.Contains("ID_FUNDING_ACCOUNT", noAccount.Message);
            Assert.Contains("ID_CUSTOMER", noCustomer.Message);
        }

        static string[] Ids(FundingAccounts page)
        {
            // List order is kept, which matters because the tests compare whole id arrays with
            // Assert.Equal.
            return page.GetList().Select(account => account.GetId()).ToArray();
        }
    }
}
