/*
 * Tests drive payment setups, PBT enrollment, fee payments and the fee calculator through their
 * wrappers against Payments.EndPoint. NewSetup creates a monthly recurring setup at once. Setup
 * returns an unsent wrapper for an existing id, so each call can choose Get, Update or Delete.
 * Filters turns name, value pairs into the MultiMap the list wrappers take. Paging works in two
 * requests: the first, with page_size, returns a query id, and a second with that id and an index
 * range returns later items.
 */
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// Payment setups, PBT enrollment, fee payment and the fee calculator.
    /// </summary>
    public class PaymentsSetupTests
    {
        static PaymentSetup NewSetup(string customerId, FundingAccount account, string amount)
        {
            // The setup is sent immediately, paying from the given account on a schedule built
            // from monthly, 12, fixed and a start date.
            return new PaymentSetup().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .ForCustomer(customerId)
                .WithDetails(amount, null, "recurring")
                .FromAccount(account)
                .WithPaymentSchedule(new PaymentSchedule("monthly", "12", "fixed", "2030-01-01"))
                .Create(Payments.Context(), "false", Payments.EndPoint);
        }

        static PaymentSetup Setup(string id, string customerId)
        {
            // Nothing is sent here. A null id makes the later call fail with a 400, which the end
            // of the CRUD test checks.
            return new PaymentSetup(id).ForClient(Payments.ClientKey).VideChannel(Payments.Channel).ForCustomer(customerId);
        }

        static FeeCalculator Fee(string amount, string scheduleType)
        {
            // Only the amount and schedule type are given; the five nulls leave the other
            // evaluation inputs unset.
            return new FeeCalculator().ForClient(Payments.ClientKey).VideChannel(Payments.Channel)
                .EvaluateOn(amount, scheduleType, null, null, null, null, null)
                .Calculate(Payments.Context(), "false", Payments.EndPoint);
        }

        static MultiMap<string> Filters(params string[] pairs)
        {
            var map = new MultiMap<string>();
            // Pairs are read two at a time, and an odd count throws IndexOutOfRangeException on
            // pairs[i + 1].
            for (int i = 0; i < pairs.Length; i += 2) map.Add(pairs[i], pairs[i + 1]);
            return map;
        }

        [Fact]
        public void PaymentSetupIsCreatedReadUpdatedAndDeleted()
        {
            var customer = Payments.NewCustomer("setup-crud");
            var account = Payments.NewFundingAccount(customer.Id);

            var created = NewSetup(customer.Id, account, "25.00");
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.Equal("created", created.GetStatus());
            // The confirmation number is derived from the id. For example, an id of ps-7a would
            // give CNF-PS-7A through ToUpperInvariant.
            Assert.Equal("CNF-" + created.GetId().ToUpperInvariant(), created.GetConfirmationNumber());

            var read = Setup(created.GetId(), customer.Id).Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("25.00", read.GetAmount());
            Assert.Equal("recurring", read.GetPaymentSetupScheduleType());
            Assert.Equal("monthly", read.GetPaymentSchedule().GetPaymentRecurringType());
            // The schedule returned by GetPaymentSchedule is also enumerable, and its first item
            // carries the same recurring type.
            var schedules = read.GetPaymentSchedule().GetEnumerator();
            Assert.True(schedules.MoveNext());
            Assert.Equal("monthly", schedules.Current.GetPaymentRecurringType());
            Assert.Equal(account.GetId(), read.GetIdFundingAccount());

            // Unlike the funding-account update, no UpdatedBy is set. The memo comes back as
            // comments and the amount is unchanged.
            var updated = Setup(created.GetId(), customer.Id).WithMemo("rent").Update(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("rent", updated.GetComments());
            Assert.Equal("25.00", updated.GetAmount());

            var deleted = Setup(created.GetId(), customer.Id).Delete(Payments.Context(), "false", Payments.EndPoint);
            // Deletion returns the setup with status deleted and Deleted "true".
            Assert.Equal("deleted", deleted.GetStatus());
            Assert.Equal("true", deleted.GetDeleted());

            // Without a setup id the client refuses before sending anything.
            var noId = Assert.Throws<LandefenApiException>(() => Setup(null, customer.Id).Get(Payments.Context(), "false", Payments.EndPoint));
            Assert.Equal("400", noId.HttpStatusCode);
        }

        [Fact]
        public void PaymentSetupsAreFoundByFiltersAndPaged()
        {
            var customer = Payments.NewCustomer("setup-list");
            var first = Payments.NewFundingAccount(customer.Id, "4111111111111111");
            var second = Payments.NewFundingAccount(customer.Id, "5555555555554444");
            var a = NewSetup(customer.Id, first, "10.00");
            var b = NewSetup(customer.Id, first, "20.00");
            // The third setup pays from the second account, so the id_funding_account filter below
            // leaves two of the three.
            NewSetup(customer.Id, second, "30.00");

            var page = new PaymentSetups().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).ForCustomer(customer.Id)
                .FindBy(Filters("id_funding_account", first.GetId(), "status", "created", "page_size", "1"))
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal("2", page.GetTotalResultsCount());
            Assert.Equal("true", page.GetHasMoreResults());
            // A first page of size 1 holds a, the first of the two matches, and HasMoreResults
            // reports that b is still to come.
            Assert.Equal(a.GetId(), Assert.Single(page.GetList()).GetId());

            // The continuation request carries no customer id. The query id alone selects the
            // earlier result, and index 1 is b.
            var next = new PaymentSetups().ForClient(Payments.ClientKey).VideChannel(Payments.Channel)
                .FindBy(Filters("query_id", page.GetQueryId(), "from_index", "1", "to_index", "1"))
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(b.GetId(), Assert.Single(next.GetList()).GetId());
        }

        [Fact]
        public void PbtEnrollmentIsManagedAndListedByCustomerAccount()
        {
            var accounts = new CustomerAccounts().SetList(new List<CustomerAccount> {
                new CustomerAccount().WithDetails("Ada Lovelace", "power", "ACC-1", "40.00", "0.00", "2030-02-01", "2030-01-01"),
                new CustomerAccount().WithDetails("Ada Lovelace", "water", "ACC-2", "15.00", "0.00", "2030-02-05", "2030-01-05") });
            var customer = new Customer().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .WithDetails("Ada", "Lovelace", null, "1990-01-31", "123456789", "F", null)
                .WithAccounts(accounts)
                .Create(Payments.Context(), "false", Payments.EndPoint);
            // Customer account ids are only known once the customer is created, so each account is
            // found again by its account number. Single throws if none or several match.
            var power = customer.CustomerAccounts.List.Single(account => account.AccountNumber == "ACC-1");
            var water = customer.CustomerAccounts.List.Single(account => account.AccountNumber == "ACC-2");
            // This local function sends one enrollment request for the given account with a fixed
            // contact, amount type and days before due. Only the status varies, and it may be
            // null.
            PBT Manage(CustomerAccount account, string status) =>
                new PBT().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).PerformedBy("tester", "api")
                    .ForCustomer(new Customer(customer.Id)).ToAccount(new CustomerAccount(account.Id))
                    .WithContact(new Contact().WithContactDetails("mobile", "5550100"))
                    .WithPaymentAmountType("statement_balance").WithDaysBeforeDue("3").WithEnrollmentStatus(status)
                    .Manage(Payments.Context(), "false", Payments.EndPoint);

            var enrolled = Manage(power, null);
            Assert.Equal(201, enrolled.GetHttpStatusCode());
            // With no status given, the enrollment comes back as enrolled.
            Assert.Equal("enrolled", enrolled.GetEnrollmentStatus());
            Assert.Equal("unenrolled", Manage(power, "unenrolled").GetEnrollmentStatus());
            Manage(water, null);

            var listed = new PBTs().ForClient(Payments.ClientKey).VideChannel(Payments.Channel)
                .FindBy(Filters("id_customer", customer.Id, "id_customer_account", power.Id))
                .Get(Payments.Context(), "false", Payments.EndPoint);
            // Filtering by customer and the power account returns one record. So the unenroll call
            // changed the existing enrollment rather than adding another, and the filter leaves
            // out the water enrollment.
            var pbt = Assert.Single(listed.GetList());
            Assert.Equal(power.Id, pbt.GetCustomerAccount().Id);
            Assert.Equal("unenrolled", pbt.GetEnrollmentStatus());
            Assert.Equal("3", pbt.GetDaysBeforeDue());
            Assert.Equal("5550100", pbt.GetContact().GetValue());
        }

        [Fact]
        public void FeePaymentIsReadBackByTheFeeOfItsPayment()
        {
            var customer = Payments.NewCustomer("fee-payment");
            var account = Payments.NewFundingAccount(customer.Id);
            var payment = new Payment().ForClient(Payments.ClientKey).VideChannel(Payments.Channel).CreatedBy("tester", "api")
                .ForCustomer(customer.Id).FromAccount(account)
                .WithDetails("other", "80.00", "2030-03-01", null, null)
                .WithFee(new Fee("2.50"))
                .Create(Payments.Context(), "false", Payments.EndPoint);

            // The fee payment is addressed by the id of the payment's fee, not by the payment id.
            var feePayment = new FeePayment(payment.GetFee().GetId()).ForClient(Payments.ClientKey).VideChannel(Payments.Channel)
                .ForCustomer(customer.Id).RetrievedBy("tester", "api")
                .Get(Payments.Context(), "false", Payments.EndPoint);
            Assert.Equal(payment.GetFee().GetId(), feePayment.GetId());
            Assert.Equal("2.50", feePayment.GetAmount());
            Assert.Equal("2.50", feePayment.GetFee().GetFeeAmount());
            // The fee payment takes its amount from the fee and its date from the parent payment.
            Assert.Equal("2030-03-01", feePayment.GetPaymentDate());
        }

        [Fact]
        public void FeeIsCalculatedForAnAmount()
        {
            var fee = Fee("100.00", "one_time");
            Assert.Equal(new[] { "convenience_fee", "3.50" }, new[] { fee.GetFeeType(), fee.GetFeeAmount() });
            // Single throws unless exactly one fee config detail has type percentage.
            var percentage = fee.GetFeeConfig().GetFeeConfigDetails().Single(detail => detail.GetFeeConfigType() == "percentage");
            Assert.Equal("2.5", percentage.GetFeeConfigParams()["percentage"]);
        }
    }
}
