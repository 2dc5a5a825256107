using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The /payments/v1 routes of customers, customer contacts and customer accounts. The accounts
    /// sent with a customer are stored in "customeraccounts" with its "id_customer"; a customer is
    /// answered with its customer accounts and funding accounts as lists. A customer keeps its
    /// linked contacts in "contacts"; each shows in the customer field of its type (email,
    /// mobile_phone, home_phone, work_phone; "phone" is the mobile phone) until it is unlinked.
    /// </summary>
    public static class PaymentsCustomerRoutes
    {
        const string Root = "/payments/v1";

        /// <summary>Fields of a customer that are answered from other collections, never stored on it.</summary>
        static readonly string[] Computed = { "customer_accounts", "funding_accounts" };

        public static void Map(WebApplication app, Store store)
        {
            var api = app.MapGroup(Root);

            api.MapPost("/customers", async (HttpRequest request) =>
            {
                var body = await Http.Body(request);
                var accounts = body["customer_accounts"] as JsonArray;
                foreach (var name in Computed) body.Remove(name);
                string id = (string)store.Create("customers", body, "cus")["id"];
                store.Merge("customers", id, new JsonObject { ["url"] = Root + "/customers/" + id, ["status"] = (string)body["status"] ?? "ACTIVE" });
                SaveAccounts(store, id, accounts);
                return Http.Json(Answer(store, store.Find("customers", id)), 201);
            });
            api.MapGet("/customers/{ID_CUSTOMER}", (string ID_CUSTOMER) =>
                UnderCustomer(store, ID_CUSTOMER, customer => Http.Json(Answer(store, customer))));
            api.MapPut("/customers/{ID_CUSTOMER}", async (string ID_CUSTOMER, HttpRequest request) =>
            {
                var changes = await Http.Body(request);
                var accounts = changes["customer_accounts"] as JsonArray;
                foreach (var name in Computed.Append("id")) changes.Remove(name);
                return UnderCustomer(store, ID_CUSTOMER, customer =>
                {
                    SaveAccounts(store, ID_CUSTOMER, accounts);
                    return Http.Json(Answer(store, store.Merge("customers", ID_CUSTOMER, changes)));
                });
            });
            api.MapGet("/customers", (HttpRequest request) =>
                Http.Page(request, store, store.All("customers").Select(customer => Answer(store, customer)),
                    "customer_reference", "email", "ssn", "account_number"));

            // Contacts: the customer is named in the body by its id.
            api.MapPost("/customers/contacts/verification", async (HttpRequest request) =>
                ForContact(store, await Http.Body(request), (customer, contact, others) => Results.NoContent()));
            api.MapPost("/customers/contacts", async (HttpRequest request) =>
                ForContact(store, await Http.Body(request), (customer, contact, others) =>
                {
                    contact["status"] = "LINKED";
                    others.Add(contact.DeepClone());
                    var linked = store.Merge("customers", (string)customer["id"], new JsonObject { ["contacts"] = others });
                    return Http.Json(new JsonObject { ["customer"] = Answer(store, linked), ["contact"] = contact });
                }));
            api.MapDelete("/customers/contacts", async (HttpRequest request) =>
                ForContact(store, await Http.Body(request), (customer, contact, others) =>
                {
                    if (others.Count == Contacts(customer).Count) return Http.NotFound("Contact", "contact.value");
                    store.Merge("customers", (string)customer["id"], new JsonObject { ["contacts"] = others });
                    return Results.NoContent();
                }));

            api.MapGet("/customers/{ID_CUSTOMER}/customeraccounts/{ID_CUSTOMER_ACCOUNT}", (string ID_CUSTOMER, string ID_CUSTOMER_ACCOUNT) =>
                UnderCustomer(store, ID_CUSTOMER, customer => Account(store, ID_CUSTOMER, ID_CUSTOMER_ACCOUNT, account => Http.Json(account))));
            api.MapPost("/customers/{ID_CUSTOMER}/customeraccounts/{ID_CUSTOMER_ACCOUNT}", async (string ID_CUSTOMER, string ID_CUSTOMER_ACCOUNT, HttpRequest request) =>
            {
                // A renewal replaces the account by a new one (new id) made from the stored values
                // and the values sent.
                var sent = await Http.Body(request);
                return UnderCustomer(store, ID_CUSTOMER, customer => Account(store, ID_CUSTOMER, ID_CUSTOMER_ACCOUNT, account =>
                {
                    foreach (var field in sent)
                        if (field.Value != null && !field.Key.StartsWith("ID_") && field.Key != "id" && field.Key != "url")
                            account[field.Key] = field.Value.DeepClone();
                    account["status"] = "ACTIVE";
                    string id = (string)store.Replace("customeraccounts", ID_CUSTOMER_ACCOUNT, account, "cua")["id"];
                    return Http.Json(store.Merge("customeraccounts", id, new JsonObject { ["url"] = AccountUrl(ID_CUSTOMER, id) }));
                }));
            });
            api.MapGet("/customers/{ID_CUSTOMER}/customeraccounts", (string ID_CUSTOMER, HttpRequest request) =>
                UnderCustomer(store, ID_CUSTOMER, customer => Http.Page(request, store,
                    store.All("customeraccounts").Where(account => (string)account["id_customer"] == ID_CUSTOMER), "account_number", "status")));
        }

        /// <summary>
        /// Stores the accounts sent with a customer: one holding the id of an account of that
        /// customer updates it, any other is added (status ACTIVE unless sent).
        /// </summary>
        static void SaveAccounts(Store store, string idCustomer, JsonArray accounts)
        {
            foreach (var sent in (accounts ?? new JsonArray()).OfType<JsonObject>())
            {
                var account = (JsonObject)sent.DeepClone();
                string id = (string)account["id"];
                if (id != null && store.FindOwned("customeraccounts", id, "id_customer", idCustomer) != null)
                {
                    store.Merge("customeraccounts", id, account);
                    continue;
                }
                account.Remove("id");
                account["id_customer"] = idCustomer;
                account["status"] ??= "ACTIVE";
                id = (string)store.Create("customeraccounts", account, "cua")["id"];
                store.Merge("customeraccounts", id, new JsonObject { ["url"] = AccountUrl(idCustomer, id) });
            }
        }

        /// <summary>
        /// The customer with its linked contacts in their fields, and its customer accounts and
        /// funding accounts as {"list":[...]}.
        /// </summary>
        static JsonObject Answer(Store store, JsonObject customer)
        {
            string id = (string)customer["id"];
            foreach (var contact in Contacts(customer))
                customer[Field(contact)] = contact["value"].DeepClone();
            foreach (var (field, collection) in new[] { ("customer_accounts", "customeraccounts"), ("funding_accounts", "fundingaccounts") })
            {
                var owned = store.All(collection).Where(record => (string)record["id_customer"] == id).ToArray();
                customer[field] = new JsonObject { ["list"] = new JsonArray(owned), ["total_results_count"] = owned.Length };
            }
            return customer;
        }

        static JsonArray Contacts(JsonObject customer)
        {
            return customer["contacts"] as JsonArray ?? new JsonArray();
        }

        /// <summary>The customer field a contact's type stands for; null for another type.</summary>
        static string Field(JsonNode contact)
        {
            string type = ((string)contact?["type"])?.ToLowerInvariant();
            return type == "phone" ? "mobile_phone" : new[] { "email", "mobile_phone", "home_phone", "work_phone" }.Contains(type) ? type : null;
        }

        /// <summary>
        /// Runs then with the customer named by body.customer.id, the contact body.contact and the
        /// customer's other contacts (all but those of the contact's type and value); 404 for an
        /// unknown customer, 400 for a contact without a value or of another type.
        /// </summary>
        static IResult ForContact(Store store, JsonObject body, Func<JsonObject, JsonObject, JsonArray, IResult> then)
        {
            string idCustomer = (string)body["customer"]?["id"];
            var customer = idCustomer == null ? null : store.Find("customers", idCustomer);
            if (customer == null) return Http.NotFound("Customer", "customer.id");
            var contact = body["contact"] as JsonObject;
            string value = (string)contact?["value"];
            if (string.IsNullOrEmpty(value) || Field(contact) == null)
                return Http.Error(400, "invalid_contact", "A contact needs a value and a type: email, phone, mobile_phone, home_phone or work_phone", "contact");
            var others = new JsonArray(Contacts(customer).Where(linked => Field(linked) != Field(contact)
                || !string.Equals((string)linked["value"], value, StringComparison.OrdinalIgnoreCase)).Select(linked => linked.DeepClone()).ToArray());
            return then(customer, (JsonObject)contact.DeepClone(), others);
        }

        /// <summary>Runs then with the stored customer; 404 when there is none.</summary>
        internal static IResult UnderCustomer(Store store, string id, Func<JsonObject, IResult> then)
        {
            var customer = store.Find("customers", id);
            return customer == null ? Http.NotFound("Customer", "ID_CUSTOMER") : then(customer);
        }

        /// <summary>Runs then with the customer's stored account; 404 when the customer has no such account.</summary>
        static IResult Account(Store store, string idCustomer, string id, Func<JsonObject, IResult> then)
        {
            var account = store.FindOwned("customeraccounts", id, "id_customer", idCustomer);
            return account == null ? Http.NotFound("Customer account", "ID_CUSTOMER_ACCOUNT") : then(account);
        }

        static string AccountUrl(string idCustomer, string id)
        {
            return Root + "/customers/" + idCustomer + "/customeraccounts/" + id;
        }
    }
}
