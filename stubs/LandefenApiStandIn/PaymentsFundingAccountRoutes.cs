using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The /payments/v1 routes of funding accounts of a customer. An account's record holds its
    /// customer's id in "id_customer"; every path answers 404 when the customer does not exist,
    /// or the account is not one of that customer's. A replace stores the new account in the old
    /// one's place under a new id; a delete marks the account deleted.
    /// </summary>
    public static class PaymentsFundingAccountRoutes
    {
        const string Root = "/payments/v1";
        const string Collection = "fundingaccounts";
        const string Accounts = "/customers/{ID_CUSTOMER}/fundingaccounts";
        const string Account = Accounts + "/{ID_FUNDING_ACCOUNT}";

        public static void Map(WebApplication app, Store store)
        {
            var api = app.MapGroup(Root);

            api.MapPost(Accounts, async (string ID_CUSTOMER, HttpRequest request) =>
            {
                var body = Fields(await Http.Body(request));
                if (store.Find("customers", ID_CUSTOMER) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
                string id = (string)store.Create(Collection, body, "fac")["id"];
                return Http.Json(Stamp(store, ID_CUSTOMER, id, "ACTIVE"), 201);
            });
            api.MapGet(Accounts, (string ID_CUSTOMER, HttpRequest request) =>
                Under(store, ID_CUSTOMER, null, () => Http.Page(request, store,
                    store.All(Collection).Where(record => (string)record["id_customer"] == ID_CUSTOMER),
                    "account_number", "status", "aba_routing_number", "account_type", "account_subtype")));
            api.MapGet(Account, (string ID_CUSTOMER, string ID_FUNDING_ACCOUNT) =>
                Under(store, ID_CUSTOMER, ID_FUNDING_ACCOUNT, () => Http.Json(store.Find(Collection, ID_FUNDING_ACCOUNT))));
            api.MapPut(Account, async (string ID_CUSTOMER, string ID_FUNDING_ACCOUNT, HttpRequest request) =>
            {
                var changes = Fields(await Http.Body(request));
                return Under(store, ID_CUSTOMER, ID_FUNDING_ACCOUNT, () => Http.Json(store.Merge(Collection, ID_FUNDING_ACCOUNT, changes)));
            });
            api.MapPost(Account, async (string ID_CUSTOMER, string ID_FUNDING_ACCOUNT, HttpRequest request) =>
            {
                var body = Fields(await Http.Body(request));
                return Under(store, ID_CUSTOMER, ID_FUNDING_ACCOUNT, () =>
                {
                    string id = (string)store.Replace(Collection, ID_FUNDING_ACCOUNT, body, "fac")["id"];
                    return Http.Json(Stamp(store, ID_CUSTOMER, id, "ACTIVE"));
                });
            });
            api.MapDelete(Account, (string ID_CUSTOMER, string ID_FUNDING_ACCOUNT) =>
                Under(store, ID_CUSTOMER, ID_FUNDING_ACCOUNT, () =>
                    Http.Json(store.Merge(Collection, ID_FUNDING_ACCOUNT, new JsonObject { ["deleted"] = "true" }))));
        }

        /// <summary>
        /// The account fields of a body: the id of the account a call addresses belongs to its
        /// path, not to the record (a replaced account would else carry the old id).
        /// </summary>
        static JsonObject Fields(JsonObject body)
        {
            body.Remove("ID_FUNDING_ACCOUNT");
            return body;
        }

        /// <summary>Sets the owning customer, the url and the status the service gives a new account.</summary>
        static JsonObject Stamp(Store store, string idCustomer, string id, string status)
        {
            string url = Root + Accounts.Replace("{ID_CUSTOMER}", idCustomer) + "/" + id;
            return store.Merge(Collection, id, new JsonObject { ["id_customer"] = idCustomer, ["url"] = url, ["status"] = status });
        }

        /// <summary>
        /// Runs then when the customer exists and, with an account id, the account is one of the
        /// customer's; else answers 404.
        /// </summary>
        static IResult Under(Store store, string idCustomer, string idAccount, Func<IResult> then)
        {
            if (store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
            if (idAccount != null && store.FindOwned(Collection, idAccount, "id_customer", idCustomer) == null)
                return Http.NotFound("Funding account", "ID_FUNDING_ACCOUNT");
            return then();
        }
    }
}
