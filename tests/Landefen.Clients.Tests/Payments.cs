/*
 * NewCustomer and NewFundingAccount build their requests from the client key, channel and Context
 * below, with live mode "false", and send them to EndPoint. Records they create can be read back
 * by any test that uses the same values.
 */
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// What the payments tests share: the stand-in's /payments/v1 address, the invocation context
    /// a user passes, and a stored customer with a funding account to hang resources on.
    /// </summary>
    public static class Payments
    {
        public const string ClientKey = "client-1";
        public const string Channel = "web";

        public static readonly string EndPoint = StandIn.Address + "/payments/v1";

        /// <summary>
        /// The default key is the one the server was started with; passing another lets a test
        /// present a different key.
        /// </summary>
        public static InvocationContext Context(string apiKey = StandIn.ApiKey)
        {
            var context = new InvocationContext();
            context.SetProduct("payments");
            context.SetApiKey(apiKey);
            context.SetSecret("test-secret");
            context.SetAuthScheme("OPAY1-HMAC-SHA256");
            return context;
        }

        public static Customer NewCustomer(string reference = null)
        {
            return new Customer().ForClient(ClientKey).VideChannel(Channel).CreatedBy("tester", "api")
                .WithDetails("Ada", "Lovelace", null, "1990-01-31", "123456789", "F", null)
                .WithReference(reference)
                .Create(Context(), "false", EndPoint);
        }

        public static FundingAccount NewFundingAccount(string customerId, string accountNumber = "4111111111111111")
        {
            return new FundingAccount().ForClient(ClientKey).VideChannel(Channel).CreatedBy("tester", "api")
                .ForCustomer(customerId)
                .WithDetails("Ada Lovelace", "main", accountNumber, "checking", "021000021", null, null, "personal")
                .Create(Context(), "false", EndPoint);
        }
    }
}
