using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The /payments/v1 routes of payments, simple payments, recorded payments, refunds and payment
    /// authorizations. A payment belongs to a customer ("id_customer") and is funded by one of the
    /// customer's funding accounts ("id_funding_account"); a fee sent with it is stored in "fees"
    /// with its own id and answered inside the payment. A refund is computed from its payment. The
    /// upper-case path ids a client puts in a body (ID_CUSTOMER, ID_PAYMENT, ...) are not stored.
    /// </summary>
    public static class PaymentsPaymentRoutes
    {
        const string Root = "/payments/v1";

        public static void Map(WebApplication app, Store store)
        {
            var api = app.MapGroup(Root);

            api.MapPost("/customers/{ID_CUSTOMER}/payments", async (string ID_CUSTOMER, HttpRequest request) =>
            {
                var body = await Http.Body(request);
                if (store.Find("customers", ID_CUSTOMER) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
                string idFundingAccount = (string)body["id_funding_account"] ?? (string)body["funding_account"]?["id"];
                if (idFundingAccount != null && store.FindOwned("fundingaccounts", idFundingAccount, "id_customer", ID_CUSTOMER) == null)
                    return Http.NotFound("Funding account", "id_funding_account");
                return Http.Json(CreatePayment(store, body, ID_CUSTOMER, idFundingAccount), 201);
            });
            api.MapGet("/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", (string ID_CUSTOMER, string ID_PAYMENT) =>
                PaymentsCustomerRoutes.UnderCustomer(store, ID_CUSTOMER, customer => Http.Found(store.FindOwned("payments", ID_PAYMENT, "id_customer", ID_CUSTOMER), "Payment", "ID_PAYMENT")));
            // An update merges the sent fields into the customer's payment; the PATCH names the customer in its query.
            async Task<IResult> Update(string idCustomer, string idPayment, HttpRequest request)
            {
                var changes = Clean(await Http.Body(request));
                return PaymentsCustomerRoutes.UnderCustomer(store, idCustomer, customer => store.FindOwned("payments", idPayment, "id_customer", idCustomer) == null
                    ? Http.NotFound("Payment", "ID_PAYMENT")
                    : Http.Json(store.Merge("payments", idPayment, changes)));
            }
            api.MapPut("/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", (string ID_CUSTOMER, string ID_PAYMENT, HttpRequest request) =>
                Update(ID_CUSTOMER, ID_PAYMENT, request));
            api.MapPatch("/payments/{ID_PAYMENT}", (string ID_PAYMENT, HttpRequest request) =>
                Update(request.Query["ID_CUSTOMER"], ID_PAYMENT, request));
            // A deleted payment is kept, marked deleted and canceled, as the delete answer tells.
            api.MapDelete("/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", (string ID_CUSTOMER, string ID_PAYMENT) =>
                PaymentsCustomerRoutes.UnderCustomer(store, ID_CUSTOMER, customer =>
                {
                    if (store.FindOwned("payments", ID_PAYMENT, "id_customer", ID_CUSTOMER) == null) return Http.NotFound("Payment", "ID_PAYMENT");
                    var payment = store.Merge("payments", ID_PAYMENT, new JsonObject { ["status"] = "CANCELED", ["deleted"] = "true" });
                    return Http.Json(new JsonObject { ["id"] = ID_PAYMENT, ["url"] = (string)payment["url"], ["status"] = "CANCELED", ["deleted"] = "true" });
                }));
            api.MapGet("/payments", (HttpRequest request) =>
                Http.List(request, store, store.All("payments"), "payment_date",
                    "id_customer", "id_funding_account", "id_customer_account", "confirmation_number", "status", "payment_schedule_type", "payment_method"));

            // A simple payment carries its customer and funding account instead of naming stored ones.
            api.MapPost("/payments", async (HttpRequest request) =>
            {
                var body = await Http.Body(request);
                return Http.Json(CreatePayment(store, body, (string)body["customer"]?["id"], (string)body["funding_account"]?["id"]), 201);
            });

            // A recorded payment keeps the ids of its customer and customer account at its top level, to be listed by them.
            api.MapPost("/recordedpayments", async (HttpRequest request) =>
            {
                var body = Clean(await Http.Body(request));
                body["status"] ??= "RECORDED";
                body["id_customer"] = (string)body["customer"]?["id"];
                body["id_customer_account"] = (string)body["customer_account"]?["id"];
                string id = (string)store.Create("recordedpayments", body, "rpy")["id"];
                return Http.Json(store.Merge("recordedpayments", id, Stamp(Root + "/recordedpayments/" + id, id)), 201);
            });
            api.MapDelete("/recordedpayments/{ID_PAYMENT}", (string ID_PAYMENT) =>
                store.Remove("recordedpayments", ID_PAYMENT) == null ? Http.NotFound("Recorded payment", "ID_PAYMENT") : Results.NoContent());
            api.MapGet("/recordedpayments", (HttpRequest request) =>
                Http.List(request, store, store.All("recordedpayments"), "payment_date",
                    "id_customer", "id_customer_account", "confirmation_number", "payment_method", "status"));

            api.MapPost("/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}/refunds", async (string ID_CUSTOMER, string ID_PAYMENT, HttpRequest request) =>
            {
                var body = Clean(await Http.Body(request));
                return PaymentsCustomerRoutes.UnderCustomer(store, ID_CUSTOMER, customer =>
                {
                    var payment = store.FindOwned("payments", ID_PAYMENT, "id_customer", ID_CUSTOMER);
                    return payment == null ? Http.NotFound("Payment", "ID_PAYMENT") : CreateRefund(store, body, payment);
                });
            });
            api.MapGet("/customers/{ID_CUSTOMER}/refunds/{ID_REFUND}", (string ID_CUSTOMER, string ID_REFUND) =>
                PaymentsCustomerRoutes.UnderCustomer(store, ID_CUSTOMER, customer => Http.Found(store.FindOwned("refunds", ID_REFUND, "id_customer", ID_CUSTOMER), "Refund", "ID_REFUND")));
            api.MapGet("/refunds", (HttpRequest request) =>
                Http.List(request, store, store.All("refunds"), "refund_date", "id_customer", "confirmation_number", "status"));

            api.MapPost("/paymentauthorizations", async (HttpRequest request) =>
            {
                var body = await Http.Body(request);
                string idCustomer = (string)body["ID_CUSTOMER"] ?? (string)body["id_customer"];
                if (idCustomer == null || store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
                var stored = Clean(body);
                stored["id_customer"] = idCustomer;
                stored["status"] = "ACTIVE";
                string id = (string)store.Create("paymentauthorizations", stored, "pau")["id"];
                var authorization = store.Merge("paymentauthorizations", id,
                    new JsonObject { ["url"] = Root + "/customers/" + idCustomer + "/paymentauthorizations/" + id });
                authorization["ID_CUSTOMER"] = idCustomer;
                authorization["ID_AUTHORIZATION"] = id;
                return Http.Json(authorization, 201);
            });
            api.MapDelete("/customers/{ID_CUSTOMER}/paymentauthorizations/{ID_AUTHORIZATION}", (string ID_CUSTOMER, string ID_AUTHORIZATION) =>
                PaymentsCustomerRoutes.UnderCustomer(store, ID_CUSTOMER, customer =>
                {
                    if (store.FindOwned("paymentauthorizations", ID_AUTHORIZATION, "id_customer", ID_CUSTOMER) == null)
                        return Http.NotFound("Payment authorization", "ID_AUTHORIZATION");
                    store.Merge("paymentauthorizations", ID_AUTHORIZATION, new JsonObject { ["status"] = "CANCELLED" });
                    return Results.NoContent();
                }));
        }

        /// <summary>
        /// Stores a payment of the customer (when known) with its url, status and confirmation
        /// number; a fee sent with it goes to "fees" and the payment answers with the fee's id.
        /// </summary>
        static JsonObject CreatePayment(Store store, JsonObject body, string idCustomer, string idFundingAccount)
        {
            var stored = Clean(body);
            stored["id_customer"] = idCustomer;
            stored["id_funding_account"] = idFundingAccount;
            stored["status"] ??= "SCHEDULED";
            var fee = stored["fee"] as JsonObject;
            stored.Remove("fee");
            string id = (string)store.Create("payments", stored, "pay")["id"];
            string url = idCustomer == null ? Root + "/payments/" + id : Root + "/customers/" + idCustomer + "/payments/" + id;
            var changes = Stamp(url, id);
            if (fee != null)
            {
                fee["id_customer"] = idCustomer;
                fee["id_payment"] = id;
                string idFee = (string)store.Create("fees", fee, "fee")["id"];
                fee = store.Merge("fees", idFee, new JsonObject { ["url"] = Root + "/customers/" + idCustomer + "/fees/" + idFee });
                changes["fee"] = new JsonObject { ["id"] = idFee, ["url"] = (string)fee["url"], ["fee_type"] = (string)fee["fee_type"], ["fee_amount"] = (string)fee["fee_amount"] };
            }
            return store.Merge("payments", id, changes);
        }

        /// <summary>
        /// A refund of the payment: by default its whole amount; refunds of one payment may not
        /// add up to more than it. The refund names its payment as source_payment.
        /// </summary>
        static IResult CreateRefund(Store store, JsonObject body, JsonObject payment)
        {
            string idPayment = (string)payment["id"], idCustomer = (string)payment["id_customer"];
            decimal paid = Amount(payment["amount"]);
            decimal refunded = store.All("refunds").Where(r => (string)r["id_payment"] == idPayment).Sum(r => Amount(r["refund_amount"]));
            decimal amount = body["refund_amount"] == null ? paid - refunded : Amount(body["refund_amount"]);
            if (amount <= 0 || refunded + amount > paid)
                return Http.Error(400, "invalid_refund_amount", "The refund amount exceeds what is left of the payment", "refund_amount");
            body["refund_amount"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
            body["refund_type"] = amount == paid ? "FULL" : "PARTIAL";
            body["refund_date"] ??= DateTime.UtcNow.ToString("yyyy-MM-dd");
            body["status"] ??= "PENDING";
            body["id_customer"] = idCustomer;
            body["id_payment"] = idPayment;
            body["source_payment"] = new JsonObject
            {
                ["id"] = idPayment,
                ["url"] = (string)payment["url"],
                ["customer"] = new JsonObject { ["id"] = idCustomer },
                ["funding_account"] = new JsonObject { ["id"] = (string)payment["id_funding_account"] }
            };
            string id = (string)store.Create("refunds", body, "rfd")["id"];
            return Http.Json(store.Merge("refunds", id, Stamp(Root + "/customers/" + idCustomer + "/refunds/" + id, id)), 201);
        }

        static decimal Amount(JsonNode value)
        {
            return decimal.TryParse(value?.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : 0;
        }

        static JsonObject Stamp(string url, string id)
        {
            return new JsonObject { ["url"] = url, ["confirmation_number"] = "CNF-" + id.ToUpperInvariant() };
        }

        /// <summary>The body without the upper-case path ids (ID_CUSTOMER, ID_PAYMENT, ...) a client puts in it.</summary>
        static JsonObject Clean(JsonObject body)
        {
            foreach (var name in body.Select(field => field.Key).Where(key => key.StartsWith("ID_", StringComparison.Ordinal)).ToList())
                body.Remove(name);
            return body;
        }
    }
}
