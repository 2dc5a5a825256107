using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PayoutsApi.Client.Config;
using Landefen.PayoutsApi.Client.Exceptions;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Request;
using Landefen.PayoutsApi.Client.Services;
using Landefen.PayoutsApi.Client.Utils;
using Xunit;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// The payouts services against the stand-in.
    /// </summary>
    public class PayoutsTests
    {
        /// <summary>
        /// Each call returns a new configuration, so a test can change base_path, api_key,
        /// auth_scheme or secret without touching others.
        /// </summary>
        static LandefenApiConfiguration Config()
        {
            return new LandefenApiConfiguration
            {
                ["base_path"] = StandIn.Address + "/payouts/v1",
                ["api_key"] = StandIn.ApiKey,
                ["secret"] = "test-secret",
                ["auth_scheme"] = "OPAY1-HMAC-SHA256",
                ["timeout_in_milliseconds"] = "10000"
            };
        }

        static ParamMap Headers()
        {
            // A new GUID for idempotent_request_key gives every request its own key; the other
            // headers are the same for every request.
            return new ParamMap
            {
                { "channel", "WEB" },
                { "client_key", "test-client" },
                { "product", "PAYOUTS" },
                { "idempotent_request_key", Guid.NewGuid().ToString() },
                { "requestor", "tests" },
                { "requestor_type", "MERCHANT" }
            };
        }

        /// <summary>
        /// Body and path default to null for calls that need neither; config defaults to a fresh
        /// Config().
        /// </summary>
        static LandefenApiRequest<T> Request<T>(T body = default(T), ParamMap path = null, LandefenApiConfiguration config = null)
        {
            return new LandefenApiRequest<T>().WithConfiguration(config ?? Config()).WithHeaderParams(Headers()).WithPathParams(path).WithBody(body);
        }

        /// <summary>
        /// The arguments are read as key, value in turn; an odd count throws at the last key.
        /// </summary>
        static ParamMap Map(params string[] pairs)
        {
            var map = new ParamMap();
            for (int i = 0; i < pairs.Length; i += 2) map.Add(pairs[i], pairs[i + 1]);
            return map;
        }

        static string NewPayee()
        {
            // The GUID-based reference keeps each new payee distinct; only its id is returned.
            string reference = "ref-" + Guid.NewGuid().ToString("N");
            return new PayeeService().CreatePayee(Request(new CreatePayeeRequest { PayeeReference = reference, Email = "a@example.com" })).Body.Id;
        }

        static string AddAccount(string idPayee, string number, string type)
        {
            // The account is added under the payee named by the ID_PAYEE path id, with a fixed
            // routing number; its id is returned.
            var request = Request(new AddBankAccountRequest { AccountNumber = number, AbaRoutingNumber = "011000015", AccountType = type }, Map("ID_PAYEE", idPayee));
            return new CreditAccountService().AddBankAccount(request).Body.Id;
        }

        [Fact]
        public void Payees_CreateGetUpdateRetrieve()
        {
            var service = new PayeeService();
            string reference = "ref-" + Guid.NewGuid().ToString("N");

            // The status arrives as the string "201", and the server sets ACTIVE.
            var created = service.CreatePayee(Request(new CreatePayeeRequest { PayeeReference = reference, Email = "old@example.com", Ssn = "123456789" }));
            Assert.Equal("201", created.HttpStatusCode);
            Assert.Equal("ACTIVE", created.Body.Status);
            Assert.True(created.HeaderParams.ContainsKey("Content-Type"));
            string id = created.Body.Id;

            var fetched = service.GetPayee(Request<object>(null, Map("ID_PAYEE", id)));
            Assert.Equal(reference, fetched.Body.PayeeReference);
            // The payee's Url is expected to end with its own path, /payees/ followed by the id.
            Assert.EndsWith("/payees/" + id, fetched.Body.Url);

            // Only the email is sent, so the SSN given at create must still be present.
            var updated = service.UpdatePayee(Request(new UpdatePayeeRequest { Email = "new@example.com" }, Map("ID_PAYEE", id)));
            Assert.Equal("new@example.com", updated.Body.Email);
            Assert.Equal("123456789", updated.Body.Ssn);

            // Retrieval filters by form parameters, and the unique reference makes exactly one
            // match.
            var found = service.RetrievePayees(Request<object>().WithFormParams(Map("payee_reference", reference)));
            Assert.Equal(1, found.Body.TotalResultsCount);
            Assert.Equal("new@example.com", found.Body.List.Single().Email);
        }

        [Fact]
        public void PayeeAccounts_AreTheCreditAccountsAddedForThePayee()
        {
            var service = new PayeeAccountService();
            string idPayee = NewPayee();
            string first = AddAccount(idPayee, "1111", "CHECKING");
            string second = AddAccount(idPayee, "2222", "SAVINGS");

            // A credit account added through CreditAccountService is read back here as a payee
            // account under the same ids.
            var account = service.GetPayeeAccount(Request<object>(null, Map("ID_PAYEE", idPayee, "ID_PAYEE_ACCOUNT", first)));
            Assert.Equal("1111", account.Body.AccountNumber);

            var filtered = service.RetrievePayeeAccounts(Request<object>(null, Map("ID_PAYEE", idPayee)).WithFormParams(Map("account_number", "2222")));
            Assert.Equal(second, filtered.Body.List.Single().Id);

            // page_size 1 over two accounts gives a total of 2 and HasMoreResults true.
            var page = service.RetrievePayeeAccounts(Request<object>(null, Map("ID_PAYEE", idPayee)).WithQueryParams(Map("page_size", "1")));
            Assert.Equal(2, page.Body.TotalResultsCount);
            Assert.True(page.Body.HasMoreResults);

            // Later pages name the saved query by query_id. from_index and to_index are zero-based
            // and inclusive, so 1 to 1 is the second account, with nothing after it.
            var next = service.RetrievePayeeAccountsPage(Request<object>(null, Map("ID_PAYEE", idPayee))
                .WithQueryParams(Map("query_id", page.Body.QueryId, "from_index", "1", "to_index", "1")));
            Assert.Equal(second, next.Body.List.Single().Id);
            Assert.False(next.Body.HasMoreResults);
        }

        [Fact]
        public void Payouts_CreateGetUpdateRetrieveDelete()
        {
            var service = new PayoutService();
            string idPayee = NewPayee();
            string idAccount = AddAccount(idPayee, "3333", "CHECKING");
            var path = Map("ID_PAYEE", idPayee);

            // A new payout starts PENDING and records the payee taken from the path.
            var created = service.CreatePayout(Request(new CreatePayoutRequest { Amount = "12.50", IdCreditAccount = idAccount, PayoutScheduleType = "ONE_TIME" }, path));
            string id = created.Body.Id;
            Assert.Equal("PENDING", created.Body.Status);
            Assert.Equal(idPayee, created.Body.IdPayee);
            service.CreatePayout(Request(new CreatePayoutRequest { Amount = "7.00", IdCreditAccount = idAccount }, path));

            var payoutPath = Map("ID_PAYEE", idPayee, "ID_PAYOUT", id);
            Assert.Equal("12.50", service.GetPayout(Request<object>(null, payoutPath)).Body.Amount);
            // Cancelling is an update of Status; the payout stays readable until it is deleted at
            // the end.
            Assert.Equal("CANCELLED", service.UpdatePayout(Request(new UpdatePayoutRequest { Status = "CANCELLED" }, payoutPath)).Body.Status);

            // The payee filter matches both payouts, and the first page holds the earlier one, now
            // cancelled.
            var list = service.RetrievePayouts(Request<object>().WithFormParams(Map("id_payee", idPayee)).WithQueryParams(Map("page_size", "1")));
            Assert.Equal(2, list.Body.TotalResultsCount);
            Assert.Equal("CANCELLED", list.Body.List.Single().Status);
            // The page call sends no payee path or filter. The query id alone selects the saved
            // result, whose second entry is the 7.00 payout.
            var next = service.RetrievePayoutsPage(Request<object>().WithQueryParams(Map("query_id", list.Body.QueryId, "from_index", "1", "to_index", "1")));
            Assert.Equal("7.00", next.Body.List.Single().Amount);

            // Dates are UTC in yyyy-MM-dd. Both payouts were made today, so a range ending today
            // counts 2 and a range ending yesterday counts 0.
            string yesterday = DateTime.UtcNow.AddDays(-1).ToString("yyyy-MM-dd"), today = DateTime.UtcNow.ToString("yyyy-MM-dd");
            int MadeBetween(string from, string to) => service.RetrievePayouts(Request<object>()
                .WithFormParams(Map("id_payee", idPayee, "from_date", from, "to_date", to))).Body.TotalResultsCount;
            Assert.Equal(new[] { 2, 0 }, new[] { MadeBetween(yesterday, today), MadeBetween("2020-01-01", yesterday) });

            // A simple bank payout names the bank account directly instead of a payee and credit
            // account, and is expected to carry a non-empty confirmation number.
            var simple = service.CreateSimpleBankPayout(Request(new SimpleBankPayoutRequest { Amount = "3.00", AccountNumber = "4444", AbaRoutingNumber = "011000015" }));
            Assert.Equal("3.00", simple.Body.Amount);
            Assert.False(string.IsNullOrEmpty(simple.Body.ConfirmationNumber));

            // Delete answers 204, after which reading the same ids gives 404.
            Assert.Equal("204", service.DeletePayout(Request(new DeletePayoutRequest(), payoutPath)).HttpStatusCode);
            var gone = Assert.Throws<LandefenApiException>(() => service.GetPayout(Request<object>(null, payoutPath)));
            Assert.Equal("404", gone.HttpStatusCode);
        }

        [Fact]
        public void PayoutSetups_CreateGetUpdateRetrieveDelete()
        {
            var service = new PayoutSetupService();
            string idPayee = NewPayee();
            string idAccount = AddAccount(idPayee, "5555", "CHECKING");
            var path = Map("ID_PAYEE", idPayee);

            string id = service.CreatePayoutSetup(Request(new CreatePayoutSetupRequest { Amount = "20.00", IdCreditAccount = idAccount, PayoutSetupScheduleType = "MONTHLY" }, path)).Body.Id;
            service.CreatePayoutSetup(Request(new CreatePayoutSetupRequest { Amount = "30.00", IdCreditAccount = idAccount, PayoutSetupScheduleType = "WEEKLY" }, path));

            var setupPath = Map("ID_PAYEE", idPayee, "ID_PAYOUT_SETUP", id);
            Assert.Equal("MONTHLY", service.GetPayoutSetup(Request<object>(null, setupPath)).Body.PayoutSetupScheduleType);
            // The update returns the setup with its new amount, 25.00, which the first page below
            // also shows.
            Assert.Equal("25.00", service.UpdatePayoutSetup(Request(new UpdatePayoutSetupRequest { Amount = "25.00" }, setupPath)).Body.Amount);

            // Filtering on the WEEKLY schedule leaves only the second setup.
            var weekly = service.RetrievePayoutSetups(Request<object>().WithFormParams(Map("id_payee", idPayee, "payout_setup_schedule_type", "WEEKLY")));
            Assert.Equal("30.00", weekly.Body.List.Single().Amount);

            // Without a schedule filter, page_size 1 shows the first setup, now 25.00, and the
            // second page holds the 30.00 one.
            var list = service.RetrievePayoutSetups(Request<object>().WithFormParams(Map("id_payee", idPayee)).WithQueryParams(Map("page_size", "1")));
            Assert.Equal("25.00", list.Body.List.Single().Amount);
            var next = service.RetrievePayoutSetupsPage(Request<object>().WithQueryParams(Map("query_id", list.Body.QueryId, "from_index", "1", "to_index", "1")));
            Assert.Equal("30.00", next.Body.List.Single().Amount);

            service.DeletePayoutSetup(Request(new DeletePayoutSetupRequest(), setupPath));
            var gone = Assert.Throws<LandefenApiException>(() => service.GetPayoutSetup(Request<object>(null, setupPath)));
            Assert.Equal("404", gone.HttpStatusCode);
        }

        [Fact]
        public void CreditAccounts_AddGetUpdateRetrieveDelete()
        {
            var service = new CreditAccountService();
            string idPayee = NewPayee();
            // Three accounts of different types give the account_type filter below one account to
            // leave out.
            string id = AddAccount(idPayee, "6666", "CHECKING");
            AddAccount(idPayee, "7777", "SAVINGS");
            AddAccount(idPayee, "8888", "BROKERAGE");

            var accountPath = Map("ID_PAYEE", idPayee, "ID_CREDIT_ACCOUNT", id);
            Assert.Equal("6666", service.GetCreditAccount(Request<object>(null, accountPath)).Body.AccountNumber);
            // Sending only AccountSubtype keeps the AccountType given at add.
            var updated = service.UpdateBankAccount(Request(new UpdateBankAccountRequest { AccountSubtype = "PERSONAL" }, accountPath));
            Assert.Equal("PERSONAL", updated.Body.AccountSubtype);
            Assert.Equal("CHECKING", updated.Body.AccountType);

            // account_type is given twice, and the test expects accounts matching either value.
            // The 6666 and 7777 accounts count and the BROKERAGE one does not, and the updated
            // 6666 account comes first.
            var filter = Map("account_type", "CHECKING", "account_type", "SAVINGS");
            var list = service.RetrieveCreditAccounts(Request<object>(null, Map("ID_PAYEE", idPayee)).WithFormParams(filter).WithQueryParams(Map("page_size", "1")));
            Assert.Equal(2, list.Body.TotalResultsCount);
            Assert.Equal("PERSONAL", list.Body.List.Single().AccountSubtype);
            var next = service.RetrieveCreditAccountsPage(Request<object>(null, Map("ID_PAYEE", idPayee))
                .WithQueryParams(Map("query_id", list.Body.QueryId, "from_index", "1", "to_index", "1")));
            Assert.Equal("7777", next.Body.List.Single().AccountNumber);

            service.DeleteCreditAccount(Request(new DeleteCreditAccountRequest(), accountPath));
            var gone = Assert.Throws<LandefenApiException>(() => service.GetCreditAccount(Request<object>(null, accountPath)));
            Assert.Equal("404", gone.HttpStatusCode);
        }

        [Fact]
        public void Errors_CarryStatusBodyAndHeaders_OrAreRefusedBeforeSending()
        {
            var service = new PayeeService();

            // The error body gives code not_found and field ID_PAYEE. Here HeaderParams maps a
            // name to several values, hence Single() on Content-Type.
            var notFound = Assert.Throws<LandefenApiException>(() => service.GetPayee(Request<object>(null, Map("ID_PAYEE", "pye-unknown"))));
            Assert.Equal("404", notFound.HttpStatusCode);
            Assert.Equal("not_found", notFound.Body.Errors.Single().Code);
            Assert.Equal("ID_PAYEE", notFound.Body.Errors.Single().Field);
            Assert.Contains("application/json", notFound.HeaderParams["Content-Type"].Single());

            // No server listens on port 1: only a check made before sending can answer.
            var offline = Config();
            offline["base_path"] = "http://127.0.0.1:1/payouts/v1";
            // Without api_key the call fails with status "0" and a message naming the field, with
            // no response involved.
            offline.Remove("api_key");
            var noKey = Assert.Throws<LandefenApiException>(() => service.CreatePayee(Request(new CreatePayeeRequest(), null, offline)));
            Assert.Equal("0", noKey.HttpStatusCode);
            Assert.Equal("Missing required field: api_key", noKey.Message);

            // The key is restored so that only the scheme can fail. The lower-case spelling counts
            // as a missing auth_scheme, so the scheme must be written as in Config.
            offline["api_key"] = StandIn.ApiKey;
            offline["auth_scheme"] = "opay1-hmac-sha256";
            var badScheme = Assert.Throws<LandefenApiException>(() => service.CreatePayee(Request(new CreatePayeeRequest(), null, offline)));
            Assert.Equal("Missing required field: auth_scheme", badScheme.Message);
        }

        [Fact]
        public void MissingPathIdIsRefusedBeforeSending()
        {
            // The path names a payee but no ID_PAYOUT. The expected result is status 400, the
            // missing name in the message, and no error body.
            var missing = Assert.Throws<LandefenApiException>(() => new PayoutService().GetPayout(Request<object>(null, Map("ID_PAYEE", "pye-1"))));
            Assert.Equal("400", missing.HttpStatusCode);
            Assert.Contains("ID_PAYOUT", missing.Message);
            Assert.Null(missing.Body);
        }

        [Fact]
        public void SecretIsOptional()
        {
            var noSecret = Config();
            // With secret removed, a payee can still be created and comes back with its reference.
            noSecret.Remove("secret");
            var created = new PayeeService().CreatePayee(Request(new CreatePayeeRequest { PayeeReference = "no-secret" }, null, noSecret));
            Assert.Equal("no-secret", created.Body.PayeeReference);
        }
    }
}
