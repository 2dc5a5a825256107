using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The /payments/v1 routes of payment setups, PBT enrollments, fee payments and the fee
    /// calculator. A payment setup belongs to a customer ("id_customer") and names its funding
    /// account ("id_funding_account") and customer account ("id_customer_account"); a delete marks
    /// it deleted. A PBT enrollment is one per customer and customer account: managing it again
    /// changes it. A fee payment is read from a fee that a payment was created with ("fees", with
    /// "id_customer" and "id_payment") and that payment. The calculator's fee is a flat part plus a
    /// percentage of the amount, from the settings StandIn:Fees (per schedule type under
    /// StandIn:Fees:ByScheduleType:{type}, else StandIn:Fees).
    /// </summary>
    public static class PaymentsSetupRoutes
    {
        const string Root = "/payments/v1";

        public static void Map(WebApplication app, Store store)
        {
            var api = app.MapGroup(Root);
            const string setups = "/customers/{ID_CUSTOMER}/paymentsetups";

            api.MapPost(setups, async (string ID_CUSTOMER, HttpRequest request) =>
            {
                var body = await Http.Body(request);
                if (store.Find("customers", ID_CUSTOMER) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
                string idFundingAccount = (string)body["id_funding_account"] ?? (string)body["funding_account"]?["id"];
                if (idFundingAccount != null && store.FindOwned("fundingaccounts", idFundingAccount, "id_customer", ID_CUSTOMER) == null)
                    return Http.NotFound("Funding account", "funding_account.id");
                string id = (string)store.Create("paymentsetups", body, "pys")["id"];
                return Http.Json(store.Merge("paymentsetups", id, new JsonObject
                {
                    ["url"] = Root + setups.Replace("{ID_CUSTOMER}", ID_CUSTOMER) + "/" + id,
                    ["status"] = "created",
                    ["confirmation_number"] = "CNF-" + id.ToUpperInvariant(),
                    ["payment_setup_entry_date"] = DateTime.UtcNow.ToString("yyyy-MM-dd"),
                    ["id_customer"] = ID_CUSTOMER,
                    ["id_funding_account"] = idFundingAccount,
                    ["id_customer_account"] = (string)body["id_customer_account"] ?? (string)body["customer_account"]?["id"]
                }), 201);
            });
            api.MapGet(setups + "/{ID_PAYMENT_SETUP}", (string ID_CUSTOMER, string ID_PAYMENT_SETUP) =>
                Setup(store, ID_CUSTOMER, ID_PAYMENT_SETUP, setup => Http.Json(setup)));
            api.MapPut(setups + "/{ID_PAYMENT_SETUP}", async (string ID_CUSTOMER, string ID_PAYMENT_SETUP, HttpRequest request) =>
            {
                var changes = await Http.Body(request);
                return Setup(store, ID_CUSTOMER, ID_PAYMENT_SETUP, setup => Http.Json(store.Merge("paymentsetups", ID_PAYMENT_SETUP, changes)));
            });
            api.MapDelete(setups + "/{ID_PAYMENT_SETUP}", (string ID_CUSTOMER, string ID_PAYMENT_SETUP) =>
                Setup(store, ID_CUSTOMER, ID_PAYMENT_SETUP, setup => Http.Json(store.Merge("paymentsetups", ID_PAYMENT_SETUP,
                    new JsonObject { ["status"] = "deleted", ["deleted"] = "true" }))));
            api.MapGet("/paymentsetups", (HttpRequest request) =>
                Http.List(request, store, store.All("paymentsetups"), "payment_setup_entry_date",
                    "id_customer", "id_funding_account", "id_customer_account", "confirmation_number", "status", "payment_setup_schedule_type"));

            api.MapPost("/pbt", async (HttpRequest request) =>
            {
                var body = await Http.Body(request);
                string idCustomer = (string)body["customer"]?["id"], idCustomerAccount = (string)body["customer_account"]?["id"];
                if (idCustomer == null) return Http.Error(400, "missing_field", "customer.id is required", "customer.id");
                if (idCustomerAccount == null) return Http.Error(400, "missing_field", "customer_account.id is required", "customer_account.id");
                if (store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "customer.id");
                if (store.FindOwned("customeraccounts", idCustomerAccount, "id_customer", idCustomer) == null) return Http.NotFound("Customer account", "customer_account.id");
                string idFundingAccount = (string)body["funding_account"]?["id"];
                if (idFundingAccount != null && store.FindOwned("fundingaccounts", idFundingAccount, "id_customer", idCustomer) == null)
                    return Http.NotFound("Funding account", "funding_account.id");
                var enrolled = store.All("pbtenrollments").FirstOrDefault(pbt =>
                    (string)pbt["id_customer"] == idCustomer && (string)pbt["id_customer_account"] == idCustomerAccount);
                if (enrolled != null) return Http.Json(store.Merge("pbtenrollments", (string)enrolled["id"], body));
                string id = (string)store.Create("pbtenrollments", body, "pbt")["id"];
                var stamp = new JsonObject { ["id_customer"] = idCustomer, ["id_customer_account"] = idCustomerAccount };
                if (body["enrollment_status"] == null) stamp["enrollment_status"] = "enrolled";
                return Http.Json(store.Merge("pbtenrollments", id, stamp), 201);
            });
            api.MapGet("/pbt/lists", (HttpRequest request) =>
            {
                string idCustomer = request.Query["id_customer"];
                if (string.IsNullOrEmpty(idCustomer)) return Http.Error(400, "missing_field", "id_customer is required", "id_customer");
                if (store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "id_customer");
                return Http.List(request, store, store.All("pbtenrollments").Where(pbt => (string)pbt["id_customer"] == idCustomer), null, "id_customer_account");
            });

            api.MapGet("/customers/{ID_CUSTOMER}/fees/{ID_FEE}", (string ID_CUSTOMER, string ID_FEE) =>
            {
                if (store.Find("customers", ID_CUSTOMER) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
                var fee = store.FindOwned("fees", ID_FEE, "id_customer", ID_CUSTOMER);
                if (fee == null) return Http.NotFound("Fee", "ID_FEE");
                // The fee payment is the payment the fee came with, for the fee's amount, under the fee's id.
                var payment = store.Find("payments", (string)fee["id_payment"]) ?? new JsonObject();
                foreach (var name in new[] { "id", "url", "fee", "amount", "confirmation_number", "ID_CUSTOMER", "ID_PAYMENT", "ID_FEE" })
                    payment.Remove(name);
                string url = Root + "/customers/" + ID_CUSTOMER + "/fees/" + ID_FEE;
                payment["id"] = ID_FEE;
                payment["url"] = url;
                payment["amount"] = fee["fee_amount"]?.DeepClone();
                payment["fee"] = new JsonObject { ["fee_type"] = fee["fee_type"]?.DeepClone(), ["fee_amount"] = fee["fee_amount"]?.DeepClone(), ["id"] = ID_FEE, ["url"] = url };
                return Http.Json(payment);
            });

            api.MapGet("/fees/calculator", (HttpRequest request) =>
            {
                if (!decimal.TryParse(request.Query["amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount) || amount < 0)
                    return Http.Error(400, "invalid_field", "amount must be a non-negative number", "amount");
                string idCustomer = request.Query["id_customer"];
                if (!string.IsNullOrEmpty(idCustomer) && store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "id_customer");
                string scheduleType = request.Query["payment_schedule_type"];
                string Setting(string name) => app.Configuration["StandIn:Fees:ByScheduleType:" + scheduleType + ":" + name] ?? app.Configuration["StandIn:Fees:" + name];
                decimal flat = Number(Setting("Flat")), percent = Number(Setting("Percent"));
                decimal fee = Math.Round(flat + amount * percent / 100, 2, MidpointRounding.AwayFromZero);
                return Http.Json(new JsonObject
                {
                    ["fee_type"] = Setting("FeeType"),
                    ["fee_amount"] = fee.ToString("0.00", CultureInfo.InvariantCulture),
                    ["fee_config"] = new JsonObject
                    {
                        ["fee_structure"] = "flat_plus_percentage",
                        ["fee_config_details"] = new JsonArray(
                            new JsonObject { ["fee_config_type"] = "flat", ["fee_config_params"] = new JsonObject { ["flat_amount"] = flat.ToString("0.00", CultureInfo.InvariantCulture) } },
                            new JsonObject { ["fee_config_type"] = "percentage", ["fee_config_params"] = new JsonObject { ["percentage"] = percent.ToString(CultureInfo.InvariantCulture) } })
                    }
                });
            });
        }

        /// <summary>Runs then on the customer's payment setup, or answers 404 for a missing customer or setup.</summary>
        static IResult Setup(Store store, string idCustomer, string id, Func<JsonObject, IResult> then)
        {
            if (store.Find("customers", idCustomer) == null) return Http.NotFound("Customer", "ID_CUSTOMER");
            var setup = store.FindOwned("paymentsetups", id, "id_customer", idCustomer);
            return setup == null ? Http.NotFound("Payment setup", "ID_PAYMENT_SETUP") : then(setup);
        }

        static decimal Number(string setting)
        {
            return decimal.TryParse(setting, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
        }
    }
}
