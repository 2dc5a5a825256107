using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// Job 4: a customer's funding accounts added, read, updated, replaced, deleted, listed and paged.
    /// </summary>
    public class PaymentsFundingAccountTests
    {
        static FundingAccount Account(string idCustomer, string idAccount = null)
        {
            return new FundingAccount(idAccount).ForClient(Payments.ClientKey).VideChannel(Payments.Channel).ForCustomer(idCustomer);
        }

        static FundingAccounts Accounts(string idCustomer, params string[] filters)
        {
            var map = new MultiMap<string>();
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

            var read = Account(idCustomer, added.GetId()).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("1234567890", read.GetAccountNumber());
            Assert.Equal("021000021", read.GetAbaRoutingNumber());
            Assert.Equal("ACTIVE", read.GetStatus());
            Assert.Equal(idCustomer, read.GetIdCustomer());

            var updated = Account(idCustomer, added.GetId()).UpdatedBy("tester", "api").WithStatus("INACTIVE").WithMemo("closed")
                .Update(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("INACTIVE", updated.GetStatus());
            Assert.Equal("closed", updated.GetComments());
            Assert.Equal("1234567890", updated.GetAccountNumber());

            var card = Account(idCustomer, added.GetId()).ReplacedBy("tester", "api")
                .WithDetails("Ada Lovelace", "card", "4111111111111111", "debit", null, "123", "2030-12", "personal")
                .WithAddress(new Address("1 Main St", null, "Springfield", "IL", "US", "62701"))
                .WithCustomFields(new Dictionary<string, string> { ["branch"] = "north" });
            card.AccountType = "card";
            var replaced = card.Replace(Payments.Context(), "false", Payments.EndPoint);
            Assert.NotEqual(added.GetId(), replaced.GetId());
            Assert.Equal("4111111111111111", replaced.GetAccountNumber());
            var readCard = Account(idCustomer, replaced.GetId()).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("2030-12", readCard.GetExpiryDate());
            Assert.Equal("Springfield", readCard.GetAddress().GetAddressCity());
            Assert.Equal("north", readCard.GetCustomFields()["branch"]);

            var deleted = Account(idCustomer, replaced.GetId()).DeletedBy("tester", "api").Delete(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(replaced.GetId(), deleted.GetId());
            Assert.Equal("true", deleted.GetDeleted());
            Assert.Equal("true", Account(idCustomer, replaced.GetId()).Get(Payments.Context(), "false", Payments.EndPoint).GetDeleted());
        }

        [Fact]
        public void FundingAccountsAreFilteredAndPaged()
        {
            string idCustomer = Payments.NewCustomer().Id;
            string first = Payments.NewFundingAccount(idCustomer, "1111").GetId();
            string second = Payments.NewFundingAccount(idCustomer, "2222").GetId();
            string third = Payments.NewFundingAccount(idCustomer, "3333").GetId();
            var card = Account(idCustomer).CreatedBy("tester", "api").WithDetails("Ada Lovelace", "card", "4444", "debit", null, "123", "2030-12", "personal");
            card.AccountType = "card";
            string fourth = card.Create(Payments.Context(), "false", Payments.EndPoint).GetId();
            Account(idCustomer, second).UpdatedBy("tester", "api").WithStatus("INACTIVE").Update(Payments.Context(), "false", Payments.EndPoint);
            Payments.NewFundingAccount(Payments.NewCustomer().Id, "1111");

            Assert.Equal(new[] { first }, Ids(Accounts(idCustomer, "account_number", "1111").Get(Payments.Context(), "false", Payments.EndPoint)));
            Assert.Equal(new[] { first, third, fourth }, Ids(Accounts(idCustomer, "status", "ACTIVE").Get(Payments.Context(), "false", Payments.EndPoint)));
            Assert.Equal(new[] { first, second, third }, Ids(Accounts(idCustomer, "aba_routing_number", "021000021").Get(Payments.Context(), "false", Payments.EndPoint)));
            Assert.Equal(new[] { fourth }, Ids(Accounts(idCustomer, "account_type", "card").Get(Payments.Context(), "false", Payments.EndPoint)));
            Assert.Equal(new[] { first, second, third }, Ids(Accounts(idCustomer, "account_subtype", "checking").Get(Payments.Context(), "false", Payments.EndPoint)));

            var firstPage = Accounts(idCustomer, "status", "ACTIVE", "status", "INACTIVE", "page_size", "2").Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(new[] { first, second }, Ids(firstPage));
            Assert.Equal("4", firstPage.GetTotalResultsCount());

            var lastPage = Accounts(idCustomer, "query_id", firstPage.GetQueryId(), "from_index", "2", "to_index", "3")
                .GetPage(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(new[] { third, fourth }, Ids(lastPage));
            Assert.Equal("2", lastPage.GetFromIndex());
        }

        [Fact]
        public void UnknownCustomerOrAccountAnswers404()
        {
            string idCustomer = Payments.NewCustomer().Id;
            string idAccount = Payments.NewFundingAccount(idCustomer).GetId();
            var replaced = Account(idCustomer, idAccount).ReplacedBy("tester", "api").WithDetails("Ada Lovelace", "new", "5555", "savings", "021000021", null, null, "personal")
                .Replace(Payments.Context(), "false", Payments.EndPoint);

            var calls = new (Func<object> call, string field)[]
            {
                (() => Payments.NewFundingAccount("cus-unknown"), "ID_CUSTOMER"),
                (() => Accounts("cus-unknown").Get(Payments.Context(), "false", Payments.EndPoint), "ID_CUSTOMER"),
                (() => Account(Payments.NewCustomer().Id, replaced.GetId()).Get(Payments.Context(), "false", Payments.EndPoint), "ID_FUNDING_ACCOUNT"),
                (() => Account(idCustomer, idAccount).Get(Payments.Context(), "false", Payments.EndPoint), "ID_FUNDING_ACCOUNT"),
                (() => Account(idCustomer, idAccount).WithStatus("INACTIVE").Update(Payments.Context(), "false", Payments.EndPoint), "ID_FUNDING_ACCOUNT"),
                (() => Account(idCustomer, idAccount).Delete(Payments.Context(), "false", Payments.EndPoint), "ID_FUNDING_ACCOUNT"),
            };
            foreach (var (call, field) in calls)
            {
                var error = Assert.Throws<LandefenApiException>(call);
                Assert.Equal("404", error.HttpStatusCode);
                Assert.Equal(field, error.Body.GetErrors().Single().GetField());
            }
        }

        [Fact]
        public void MissingPathIdIsRefusedBeforeAnyRequest()
        {
            var noAccount = Assert.Throws<LandefenApiException>(() => Account(Payments.NewCustomer().Id).Get(Payments.Context(), "false", Payments.EndPoint));
            var noCustomer = Assert.Throws<LandefenApiException>(() => new FundingAccounts().ForClient(Payments.ClientKey)
                .GetPage(Payments.Context(), "false", "http://127.0.0.1:9/payments/v1"));
            foreach (var error in new[] { noAccount, noCustomer })
            {
                Assert.Equal("400", error.HttpStatusCode);
                Assert.Null(error.Body);
            }
            Assert.Contains("ID_FUNDING_ACCOUNT", noAccount.Message);
            Assert.Contains("ID_CUSTOMER", noCustomer.Message);
        }

        static string[] Ids(FundingAccounts page)
        {
            return page.GetList().Select(account => account.GetId()).ToArray();
        }
    }
}
