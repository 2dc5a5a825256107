/*
 * Tests exercise payment wrappers against Payments.EndPoint and, in places, the PaymentApi client
 * set up for the same endpoint. Scheduled payments go through create, read, update, filtered
 * listing, paging and delete. Simple and recorded payments are created from the details they carry
 * and then read or listed back. Refunds are created against a payment, and payment authorizations
 * are created and cancelled. Wrapper failures surface as LandefenApiException with a string
 * status, and PaymentApi failures as ApiException with an integer ErrorCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;
using PaymentList = Landefen.PaymentsApi.Client.Wrappers.Payments;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// Payments, simple payment, recorded payments, refunds and payment
    /// authorizations, and one asynchronous PaymentApi call.
    /// </summary>
    public class PaymentsPaymentTests
    {
        /// <summary>
        /// Nothing is sent here. PaymentMethod goes in through the initializer, and the caller can
        /// add a fee or custom fields before calling Create.
        /// </summary>
        static Payment NewPayment(string idCustomer, string idFundingAccount, string amount, string date, string method)
        {
            return new Payment { PaymentMethod = method }.ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .ForCustomer(idCustomer).FromAccount(new FundingAccount(idFundingAccount))
                .WithDetails("fixed", amount, date, null, null);
        }

        static Payment Read(string idCustomer, string idPayment)
        {
            return new Payment(idPayment).ForClient(Payments.ClientKey).RetrievedBy("tester", "api").ForCustomer(idCustomer)
                .Get(Payments.Context(), "false", Payments.EndPoint);
        }

        /// <summary>
        /// Filters are name, value pairs. idCustomer may be null, which the paging step uses when a
        /// query id alone selects the results.
        /// </summary>
        static PaymentList Find(string idCustomer, params string[] filters)
        {
            var map = new MultiMap<string>();
            for (int i = 0; i < filters.Length; i += 2) map.Add(filters[i], filters[i + 1]);
            return new PaymentList().ForClient(Payments.ClientKey).RetrievedBy("tester", "api").ForCustomer(idCustomer).FindBy(map)
                .Get(Payments.Context(), "false", Payments.EndPoint);
        }

        static PaymentApi Api()
        {
            // Each call builds a new PaymentApi with its own Configuration, so no client state is
            // shared between calls.
            return new PaymentApi(new Configuration { BasePath = Payments.EndPoint, ClientApiKey = StandIn.ApiKey, ClientSigKey = "test-secret", Algorithm = "OPAY1-HMAC-SHA256" });
        }

        static Refund NewRefund(string idCustomer, string idPayment, string amount)
        {
            // Unlike NewPayment, this sends the refund immediately and returns the service's
            // response.
            return new Refund().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .ForCustomer(idCustomer).ForPayment(idPayment).WithDetails(amount)
                .Create(Payments.Context(), "false", Payments.EndPoint);
        }

        [Fact]
        public void PaymentIsCreatedReadUpdatedListedAndDeleted()
        {
            var customer = Payments.NewCustomer();
            var account = Payments.NewFundingAccount(customer.Id);
            var created = NewPayment(customer.Id, account.Id, "100.00", "2030-03-01", "ach")
                .WithFee(new Fee("1.50")).WithCustomFields(new Dictionary<string, string> { { "invoice", "INV-7" } })
                .Create(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(201, created.GetHttpStatusCode());
            // The created payment echoes back the customer, funding account and method it was
            // given, with status SCHEDULED.
            Assert.Equal(new[] { "SCHEDULED", customer.Id, account.Id, "ach" }, new[] { created.Status, created.IdCustomer, created.IdFundingAccount, created.PaymentMethod });
            // The fee gets an id of its own on creation, and the read below must return that same
            // id.
            Assert.NotNull(created.Fee.Id);

            var read = Read(customer.Id, created.Id);
            Assert.Equal(new[] { "100.00", "2030-03-01", "1.50", created.Fee.Id, "INV-7" },
                new[] { read.Amount, read.PaymentDate, read.Fee.FeeAmount, read.Fee.Id, read.CustomFields["invoice"] });

            var updated = new Payment(created.Id).ForClient(Payments.ClientKey).UpdatedBy("tester", "api").ForCustomer(customer.Id)
                .WithMemo("rent").Update(Payments.Context(), "false", Payments.EndPoint);
            // Updating only the memo leaves the amount as created; the memo comes back as
            // Comments.
            Assert.Equal(new[] { "rent", "100.00" }, new[] { updated.Comments, updated.Amount });

            var card = NewPayment(customer.Id, account.Id, "20.00", "2030-02-10", "card").Create(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(card.Id, Assert.Single(Find(customer.Id, "payment_method", "card").List).Id);
            var page = Find(customer.Id, "page_size", "1");
            // With page_size 1 the first page holds created, even though card has the earlier
            // payment date (2030-02-10 against 2030-03-01), so listing follows creation order.
            // HasMoreResults is "true" because one of the two results remains.
            Assert.Equal(new[] { "2", "true", created.Id }, new[] { page.TotalResultsCount, page.HasMoreResults, Assert.Single(page.List).Id });
            // The follow-up page needs no customer id, only the query id and an index range. Index
            // 1 is the second payment, card.
            Assert.Equal(card.Id, Assert.Single(Find(null, "query_id", page.QueryId, "from_index", "1", "to_index", "1").List).Id);

            var deleted = new Payment(created.Id).ForClient(Payments.ClientKey).DeletedBy("tester", "api").ForCustomer(customer.Id)
                .Delete(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("true", deleted.Deleted);
            // A deleted payment stays readable and reports status CANCELED.
            Assert.Equal("CANCELED", Read(customer.Id, created.Id).Status);
        }

        [Fact]
        public async Task SimplePaymentIsMadeFromTheDetailsItCarries()
        {
            var customer = Payments.NewCustomer();
            // The funding account is built inline from card details rather than created
            // beforehand, and the read below finds its account number on the payment.
            var made = new SimplePayment().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .WithDetails("fixed", "42.00", "2030-04-01", "card")
                .WithCustomer(new Customer(customer.Id))
                .FromAccount(new FundingAccount().WithDetails("Ada Lovelace", null, "4000056655665556", "credit", null, "123", "2031-12", "personal"))
                .Create(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(201, made.GetHttpStatusCode());
            Assert.Equal(new[] { "42.00", "card", "SCHEDULED" }, new[] { made.Amount, made.PaymentMethod, made.Status });
            Assert.NotNull(made.ConfirmationNumber);

            var read = Read(customer.Id, made.Id);
            Assert.Equal(new[] { "42.00", "2030-04-01", "4000056655665556" }, new[] { read.Amount, read.PaymentDate, read.FundingAccount.AccountNumber });

            // The PaymentApi call takes its inputs as positional strings plus a request model, and
            // returns the response model directly; here it echoes the amount and method.
            var sent = await Api().SimplePaymentAsync(Payments.Channel, Payments.ClientKey, "payments", "1700000000", "key-2", "api",
                new SimplePaymentRequest { Amount = "7.00", PaymentMethod = "card", Customer = new CustomerResponse { Id = customer.Id } });
            Assert.Equal(new[] { "7.00", "card" }, new[] { sent.Amount, sent.PaymentMethod });
        }

        [Fact]
        public async Task RecordedPaymentIsRecordedAndDeleted()
        {
            var customer = Payments.NewCustomer();
            // This local function captures customer, so each call creates a new recorded payment
            // for the same customer, changing only the amount.
            RecordedPayment Record(string amount) => new RecordedPayment().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .WithDetails("fixed", amount, "2030-05-01", "cash").WithReference("till-3").WithCustomer(new Customer(customer.Id))
                .Create(Payments.Context(), "false", Payments.EndPoint);
            var recorded = Record("75.00");
            var other = Record("80.00");
            Assert.Equal(201, recorded.GetHttpStatusCode());
            Assert.Equal(new[] { "RECORDED", "75.00", "till-3" }, new[] { recorded.Status, recorded.Amount, recorded.PaymentReference });

            // Ids are joined with commas in list order, so the expected string also fixes the
            // order, recorded before other.
            async Task<string> Listed() => string.Join(",", (await Api().RetrieveRecordPaymentsAsync(Payments.Channel, Payments.ClientKey, "payments", "1700000000", "key-1", "api", customer.Id)).List.Select(p => p.Id));
            Assert.Equal(recorded.Id + "," + other.Id, await Listed());

            RecordedPayment Delete() => new RecordedPayment(recorded.Id).ForClient(Payments.ClientKey).DeletedBy("tester", "api")
                .Delete(Payments.Context(), "false", Payments.EndPoint);
            // The first delete answers 204. A second delete of the same id throws with
            // HttpStatusCode "404", a string here, unlike the integer from GetHttpStatusCode.
            Assert.Equal(204, Delete().GetHttpStatusCode());
            Assert.Equal("404", Assert.Throws<LandefenApiException>(() => Delete()).HttpStatusCode);
            // Afterwards only the remaining recorded payment is listed.
            Assert.Equal(other.Id, await Listed());
        }

        [Fact]
        public void RefundIsCreatedFromItsPaymentReadAndListed()
        {
            var customer = Payments.NewCustomer();
            var account = Payments.NewFundingAccount(customer.Id);
            var payment = NewPayment(customer.Id, account.Id, "100.00", "2030-03-01", "ach").Create(Payments.Context(), "false", Payments.EndPoint);

            var refund = NewRefund(customer.Id, payment.Id, "40.00");
            Assert.Equal(201, refund.GetHttpStatusCode());
            // Refunding 40.00 of a 100.00 payment is typed PARTIAL, and the refund links back to
            // its source payment.
            Assert.Equal(new[] { "40.00", "PARTIAL", payment.Id }, new[] { refund.RefundAmount, refund.RefundType, refund.SourcePayment.Id });

            var read = new Refund(refund.Id).ForClient(Payments.ClientKey).RetrievedBy("tester", "api").ForCustomer(customer.Id)
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(new[] { "40.00", refund.ConfirmationNumber }, new[] { read.RefundAmount, read.ConfirmationNumber });

            // The customer id is set on the Refunds field directly rather than through
            // ForCustomer, and no RetrievedBy is given.
            var listed = new Refunds { idCustomer = customer.Id }.ForClient(Payments.ClientKey).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(refund.Id, Assert.Single(listed.List).Id);
        }

        [Fact]
        public void PaymentAuthorizationIsCreatedAndCancelled()
        {
            var customer = Payments.NewCustomer();
            // The customer id goes in through the ID_CUSTOMER initializer, and the response fills
            // in an authorization id.
            var created = new PaymentAuthorization { ID_CUSTOMER = customer.Id }.ForClient(Payments.ClientKey).VideChannel(Payments.Channel)
                .Create(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.Equal(customer.Id, created.GetID_CUSTOMER());
            Assert.NotNull(created.GetID_AUTHORIZATION());

            // Cancel is called on the created response itself, reusing the authorization id it
            // carries.
            var cancelled = created.ForClient(Payments.ClientKey).Cancel(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(204, cancelled.GetHttpStatusCode());
        }

        [Fact]
        public async Task PaymentIsReadThroughTheAsyncApi()
        {
            var customer = Payments.NewCustomer();
            var account = Payments.NewFundingAccount(customer.Id);
            var payment = NewPayment(customer.Id, account.Id, "12.34", "2030-06-01", "ach").Create(Payments.Context(), "false", Payments.EndPoint);
            var api = Api();
            // The WithHttpInfo variant wraps the model in ApiResponse, which exposes StatusCode
            // beside Data.
            Task<ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse>> Get(string id) =>
                api.GetPaymentAsyncWithHttpInfo(Payments.Channel, Payments.ClientKey, "payments", "1700000000", "key-1", "api", "tester", id, customer.Id);

            var read = await Get(payment.Id);
            Assert.Equal(200, read.StatusCode);
            Assert.Equal(new[] { "12.34", account.Id }, new[] { read.Data.Amount, read.Data.IdFundingAccount });
            // An unknown id fails with ApiException, whose ErrorCode is the integer 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => Get("pay-0"))).ErrorCode);

            var updated = await api.UpdatePaymentAsyncWithHttpInfo(Payments.Channel, Payments.ClientKey, "payments", "1700000000", "key-2", "api", "tester",
                payment.Id, customer.Id, new Landefen.PaymentsApi.Client.Models.UpdatePaymentRequest { Comments = "rent" });
            Assert.Equal("rent", updated.Data.Comments);
            var reread = (await Get(payment.Id)).Data;
            // The reread confirms the update was stored: Comments changed and the amount stayed
            // 12.34.
            Assert.Equal(new[] { "rent", "12.34" }, new[] { reread.Comments, reread.Amount });
        }
    }
}
