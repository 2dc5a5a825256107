/*
 * Reads a base address and an api key from the arguments, then runs two call sequences against
 * paths under that address: a payments sequence driven by fluent wrapper objects and an
 * InvocationContext, and then a payouts sequence driven by service classes, a configuration map
 * and request objects. Within each sequence, every step takes the id returned by the step before
 * it, so the steps cannot be reordered. If either client throws its exception, the run stops and
 * Main returns 1.
 */
using System;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PayoutsApi.Client.Config;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Request;
using Landefen.PayoutsApi.Client.Services;
using Landefen.PayoutsApi.Client.Utils;
using PaymentsException = Landefen.PaymentsApi.Client.Client.LandefenApiException;
using PayoutsException = Landefen.PayoutsApi.Client.Exceptions.LandefenApiException;

namespace Landefen.Example
{
    /// <summary>
    /// Runs both clients against the address given as the first argument (the stand-in, e.g.
    /// http://127.0.0.1:5080); the second argument is the api key, by default the stand-in's.
    /// </summary>
    public static class Program
    {
        const string ClientKey = "example-client";

        public static int Main(string[] args)
        {
            string address = (args.Length > 0 ? args[0] : "http://127.0.0.1:5080").TrimEnd('/');
            string apiKey = args.Length > 1 ? args[1] : "standin-api-key";
            try
            {
                // Payouts run only if every payments call returned without throwing. Exit code 0
                // means both sequences finished.
                RunPayments(address + "/payments/v1", apiKey);
                RunPayouts(address + "/payouts/v1", apiKey);
                return 0;
            }
            catch (PaymentsException e)
            {
                // The two exception types are different classes, aliased in the usings. Any other
                // exception is not caught here and leaves Main.
                Console.Error.WriteLine("payments call failed: status " + e.HttpStatusCode + ": " + e.Message);
            }
            catch (PayoutsException e)
            {
                Console.Error.WriteLine("payouts call failed: status " + e.HttpStatusCode + ": " + e.Message);
            }
            return 1;
        }

        static void RunPayments(string endPoint, string apiKey)
        {
            // Every Create and Get call below is passed this same context. That is how the
            // product, key, secret and auth scheme reach each request.
            var context = new InvocationContext();
            context.SetProduct("payments");
            context.SetApiKey(apiKey);
            context.SetSecret("example-secret");
            context.SetAuthScheme("OPAY1-HMAC-SHA256");

            // The customer id returned here is needed by the funding account, the payment and the
            // read that follow.
            var customer = new Customer().ForClient(ClientKey).VideChannel("web").CreatedBy("example", "api")
                .WithDetails("Ada", "Lovelace", null, "1990-01-31", "123456789", "F", null)
                .Create(context, "false", endPoint);
            Console.WriteLine("customer        " + customer.GetId() + " " + customer.GetStatus());

            var account = new FundingAccount().ForClient(ClientKey).VideChannel("web").CreatedBy("example", "api")
                .ForCustomer(customer.GetId())
                .WithDetails("Ada Lovelace", "main", "4111111111111111", "checking", "021000021", null, null, "personal")
                .Create(context, "false", endPoint);
            Console.WriteLine("funding account " + account.GetId() + " " + account.GetStatus());

            // The payment refers to the funding account only through its id. Its date is tomorrow
            // in UTC, written as yyyy-MM-dd.
            var payment = new Payment().ForClient(ClientKey).VideChannel("web").CreatedBy("example", "api")
                .ForCustomer(customer.GetId()).FromAccount(new FundingAccount(account.GetId()))
                .WithDetails("fixed", "25.00", DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-dd"), null, null)
                .Create(context, "false", endPoint);
            Console.WriteLine("payment         " + payment.GetId() + " " + payment.GetStatus());

            // The read addresses the payment by its id together with its customer's id.
            var read = new Payment(payment.GetId()).ForClient(ClientKey).RetrievedBy("example", "api").ForCustomer(customer.GetId())
                .Get(context, "false", endPoint);
            Console.WriteLine("payment read    " + read.GetId() + " " + read.GetStatus() + " amount " + read.GetAmount());
        }

        static void RunPayouts(string basePath, string apiKey)
        {
            // The timeout is given in milliseconds as a string, so "10000" is ten seconds.
            var configuration = new LandefenApiConfiguration
            {
                ["base_path"] = basePath,
                ["api_key"] = apiKey,
                ["secret"] = "example-secret",
                ["auth_scheme"] = "OPAY1-HMAC-SHA256",
                ["timeout_in_milliseconds"] = "10000"
            };
            // One header map is shared by all three payout requests below.
            var headers = new ParamMap();
            headers.Add("channel", "WEB");
            headers.Add("client_key", ClientKey);
            headers.Add("product", "PAYOUTS");
            headers.Add("requestor", "example");
            headers.Add("requestor_type", "MERCHANT");

            var payee = new PayeeService().CreatePayee(new LandefenApiRequest<CreatePayeeRequest>()
                .WithConfiguration(configuration).WithHeaderParams(headers)
                .WithBody(new CreatePayeeRequest { PayeeReference = "example-payee", Email = "ada@example.com" })).Body;
            Console.WriteLine("payee           " + payee.Id + " " + payee.Status);

            var payeePath = new ParamMap();
            // Fills the ID_PAYEE path parameter of the payout call with the id of the payee just
            // created.
            payeePath.Add("ID_PAYEE", payee.Id);
            var payouts = new PayoutService();
            var payout = payouts.CreatePayout(new LandefenApiRequest<CreatePayoutRequest>()
                .WithConfiguration(configuration).WithHeaderParams(headers).WithPathParams(payeePath)
                .WithBody(new CreatePayoutRequest { Amount = "40.00", PayoutScheduleType = "ONE_TIME" })).Body;
            Console.WriteLine("payout          " + payout.Id + " " + payout.Status);

            // The payee filter is sent as form parameters, not as a path or query value.
            var filter = new ParamMap();
            filter.Add("id_payee", payee.Id);
            var list = payouts.RetrievePayouts(new LandefenApiRequest<object>()
                .WithConfiguration(configuration).WithHeaderParams(headers).WithFormParams(filter)).Body;
            foreach (var item in list.List)
                Console.WriteLine("payee's payout  " + item.Id + " " + item.Status + " amount " + item.Amount);
        }
    }
}
