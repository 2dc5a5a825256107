using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The /payouts/v1 routes that the payouts client calls. Credit accounts, payouts and payout
    /// setups belong to a payee: their records hold its id in "id_payee", and their paths answer
    /// 404 when the payee does not exist. A payee's payee accounts are its credit accounts. A
    /// delete is sent as POST to the record's path and removes the record.
    /// </summary>
    public static class PayoutsRoutes
    {
        const string Root = "/payouts/v1";

        public static void Map(WebApplication app, Store store)
        {
            var api = app.MapGroup(Root);

            api.MapPost("/payees", async (HttpRequest request) =>
                Http.Json(Create(store, "payees", await Http.Body(request), "pye", Root + "/payees", "ACTIVE", false, null), 201));
            api.MapGet("/payees/{ID_PAYEE}", (string ID_PAYEE) =>
                Http.Found(store.Find("payees", ID_PAYEE), "Payee", "ID_PAYEE"));
            api.MapPut("/payees/{ID_PAYEE}", async (string ID_PAYEE, HttpRequest request) =>
                Http.Found(store.Merge("payees", ID_PAYEE, await Http.Body(request)), "Payee", "ID_PAYEE"));
            api.MapPost("/payees/lists", async (HttpRequest request) =>
            {
                // account_number picks the payees holding a credit account with that number.
                string accountNumber = (string)(await Http.Body(request))["account_number"];
                var accounts = store.All("creditaccounts");
                var payees = store.All("payees").Where(payee => string.IsNullOrEmpty(accountNumber) || accounts.Any(account =>
                    (string)account["id_payee"] == (string)payee["id"] && (string)account["account_number"] == accountNumber));
                return Http.Page(request, store, payees, "payee_reference", "ssn", "email");
            });

            MapNested(api, store, "creditaccounts", "cra", "Credit account", "ID_CREDIT_ACCOUNT", "ACTIVE", false,
                "/payees/{ID_PAYEE}/bank/creditaccounts", "/payees/{ID_PAYEE}/creditaccounts/{ID_CREDIT_ACCOUNT}",
                "/payees/{ID_PAYEE}/bank/creditaccounts/{ID_CREDIT_ACCOUNT}");
            MapNested(api, store, "payouts", "pyo", "Payout", "ID_PAYOUT", "PENDING", true,
                "/payees/{ID_PAYEE}/payouts", "/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}", "/payees/{ID_PAYEE}/payouts/{ID_PAYOUT}");
            MapNested(api, store, "payoutsetups", "pos", "Payout setup", "ID_PAYOUT_SETUP", "ACTIVE", true,
                "/payees/{ID_PAYEE}/payoutsetups", "/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}", "/payees/{ID_PAYEE}/payoutsetups/{ID_PAYOUT_SETUP}");

            api.MapGet("/payees/{ID_PAYEE}/payeeaccounts/{ID_PAYEE_ACCOUNT}", (string ID_PAYEE, string ID_PAYEE_ACCOUNT) =>
                UnderPayee(store, ID_PAYEE, () => Http.Found(store.FindOwned("creditaccounts", ID_PAYEE_ACCOUNT, "id_payee", ID_PAYEE), "Payee account", "ID_PAYEE_ACCOUNT")));

            api.MapPost("/bank/payouts", async (HttpRequest request) =>
                Http.Json(Create(store, "payouts", await Http.Body(request), "pyo", Root + "/bank/payouts", "PENDING", true, null), 201));

            MapLists(api, store, "/payees/{ID_PAYEE}/payeeaccounts/lists", "creditaccounts", null, "account_number", "status");
            MapLists(api, store, "/payees/{ID_PAYEE}/creditaccounts/lists", "creditaccounts", null,
                "account_number", "status", "aba_routing_number", "account_type", "account_subtype");
            MapLists(api, store, "/payouts/lists", "payouts", "created_date",
                "id_payee", "status", "id_credit_account", "id_payee_account", "confirmation_number", "payout_schedule_type");
            MapLists(api, store, "/payoutsetups/lists", "payoutsetups", "created_date",
                "id_payee", "status", "id_credit_account", "id_payee_account", "confirmation_number", "payout_setup_schedule_type");
        }

        /// <summary>
        /// Create (POST createPath), get (GET itemPath), update (PUT updatePath) and delete (POST
        /// itemPath) of records that belong to the payee ID_PAYEE.
        /// </summary>
        static void MapNested(RouteGroupBuilder api, Store store, string collection, string prefix, string what, string idName,
            string status, bool confirm, string createPath, string itemPath, string updatePath)
        {
            string Payee(HttpRequest request) => (string)request.RouteValues["ID_PAYEE"];
            string Item(HttpRequest request) => (string)request.RouteValues[idName];

            api.MapPost(createPath, async (HttpRequest request) =>
            {
                var body = await Http.Body(request);
                string url = Root + itemPath.Replace("{ID_PAYEE}", Payee(request)).Replace("/{" + idName + "}", "");
                return UnderPayee(store, Payee(request), () =>
                    Http.Json(Create(store, collection, body, prefix, url, status, confirm, Payee(request)), 201));
            });
            api.MapGet(itemPath, (HttpRequest request) => UnderPayee(store, Payee(request), () =>
                Http.Found(store.FindOwned(collection, Item(request), "id_payee", Payee(request)), what, idName)));
            api.MapPut(updatePath, async (HttpRequest request) =>
            {
                var changes = await Http.Body(request);
                return UnderPayee(store, Payee(request), () => store.FindOwned(collection, Item(request), "id_payee", Payee(request)) == null
                    ? Http.NotFound(what, idName)
                    : Http.Json(store.Merge(collection, Item(request), changes)));
            });
            api.MapPost(itemPath, (HttpRequest request) => UnderPayee(store, Payee(request), () =>
            {
                if (store.FindOwned(collection, Item(request), "id_payee", Payee(request)) == null) return Http.NotFound(what, idName);
                store.Remove(collection, Item(request));
                return Results.NoContent();
            }));
        }

        /// <summary>
        /// The first page of a search (POST, filters in the form) and its later pages (GET, by
        /// query_id). Under a payee path only that payee's records are searched; with a dateField,
        /// only those made between from_date and to_date.
        /// </summary>
        static void MapLists(RouteGroupBuilder api, Store store, string path, string collection, string dateField, params string[] filters)
        {
            Func<HttpRequest, Task<IResult>> list = async request =>
            {
                if (request.HasFormContentType) await request.ReadFormAsync();
                string idPayee = (string)request.RouteValues["ID_PAYEE"];
                if (idPayee != null && store.Find("payees", idPayee) == null) return Http.NotFound("Payee", "ID_PAYEE");
                var records = store.All(collection).Where(record => idPayee == null || (string)record["id_payee"] == idPayee);
                return Http.Page(request, store, Http.Dated(request, records, dateField), filters);
            };
            api.MapPost(path, list);
            api.MapGet(path, list);
        }

        /// <summary>
        /// Stores body under a new id with its url, status, owning payee and, for payouts and payout
        /// setups, a confirmation number made from the id and the date it was made ("created_date").
        /// </summary>
        static JsonObject Create(Store store, string collection, JsonObject body, string prefix, string url, string status, bool confirm, string idPayee)
        {
            string id = (string)store.Create(collection, body, prefix)["id"];
            var stamp = new JsonObject { ["url"] = url + "/" + id, ["status"] = status, ["id_payee"] = idPayee };
            if (confirm)
            {
                stamp["confirmation_number"] = "CNF-" + id.ToUpperInvariant();
                stamp["created_date"] = DateTime.UtcNow.ToString("yyyy-MM-dd");
            }
            return store.Merge(collection, id, stamp);
        }

        static IResult UnderPayee(Store store, string idPayee, Func<IResult> then)
        {
            return store.Find("payees", idPayee) == null ? Http.NotFound("Payee", "ID_PAYEE") : then();
        }
    }
}
