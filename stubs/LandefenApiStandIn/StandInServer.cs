// Stand-in for the remote Landefen payments and payouts REST APIs, which cannot be reached here.
// A small in-memory ASP.NET Core server that answers the routes the two client libraries call
// (payments under /payments/v1, payouts under /payouts/v1), so the tests and the example run against it.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace LandefenApiStandIn
{
    /// <summary>
    /// Builds and starts the stand-in. The api key it accepts comes from the setting
    /// StandIn:ApiKey (appsettings.json, or --StandIn:ApiKey=... on the command line).
    /// </summary>
    public static class StandInServer
    {
        static readonly string[] Schemes = { "OPAY1-HMAC-SHA256", "OPAY2-HMAC-SHA256", "OPAY3-HMAC-SHA256" };

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = Path.GetDirectoryName(typeof(StandInServer).Assembly.Location)
            });
            var app = builder.Build();
            string apiKey = app.Configuration["StandIn:ApiKey"];
            var store = new Store();

            app.Use(async (context, next) =>
            {
                if (!Authorized(context.Request, apiKey))
                {
                    await Http.Error(401, "unauthorized", "Missing client_key or invalid Authorization", "Authorization").ExecuteAsync(context);
                    return;
                }
                await next(context);
            });
            PayoutsRoutes.Map(app, store);
            PaymentsCustomerRoutes.Map(app, store);
            PaymentsFundingAccountRoutes.Map(app, store);
            PaymentsPaymentRoutes.Map(app, store);
            PaymentsSetupRoutes.Map(app, store);
            return app;
        }

        /// <summary>
        /// Starts the stand-in in this process on a free 127.0.0.1 port and returns its root
        /// address (for example http://127.0.0.1:41234).
        /// </summary>
        public static string Start(params string[] args)
        {
            var app = Build(args.Concat(new[] { "--urls", "http://127.0.0.1:0" }).ToArray());
            app.StartAsync().GetAwaiter().GetResult();
            return app.Urls.First();
        }

        /// <summary>
        /// A request needs a client_key header and an Authorization header of the form
        /// "SCHEME Credential=API_KEY, SignedHeaders=..., Signature=..." with a known scheme.
        /// </summary>
        static bool Authorized(HttpRequest request, string apiKey)
        {
            if (string.IsNullOrEmpty(request.Headers["client_key"])) return false;
            string authorization = request.Headers["Authorization"];
            if (string.IsNullOrEmpty(authorization) || string.IsNullOrEmpty(apiKey)) return false;
            int space = authorization.IndexOf(' ');
            if (space < 0 || !Schemes.Contains(authorization.Substring(0, space))) return false;
            return authorization.Substring(space + 1).Split(',')
                .Select(part => part.Trim())
                .Contains("Credential=" + apiKey);
        }
    }
}
