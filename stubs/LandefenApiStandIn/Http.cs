using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace LandefenApiStandIn
{
    /// <summary>
    /// What every route shares: reading the request, the error shape
    /// {"errors":[{"code","message","field"}]}, and filtering and paging a list.
    /// </summary>
    public static class Http
    {
        /// <summary>The JSON body as an object (form fields when the request sends a form); empty when none.</summary>
        public static async Task<JsonObject> Body(HttpRequest request)
        {
            if (request.HasFormContentType)
            {
                var form = await request.ReadFormAsync();
                var fields = new JsonObject();
                foreach (var field in form) fields[field.Key] = field.Value.ToString();
                return fields;
            }
            try
            {
                return await JsonNode.ParseAsync(request.Body) as JsonObject ?? new JsonObject();
            }
            catch (System.Text.Json.JsonException)
            {
                return new JsonObject();
            }
        }

        public static IResult Json(JsonNode body, int status = 200)
        {
            return Results.Text(body.ToJsonString(), "application/json", null, status);
        }

        public static IResult Error(int status, string code, string message, string field = null)
        {
            var error = new JsonObject { ["code"] = code, ["message"] = message, ["field"] = field };
            return Json(new JsonObject { ["errors"] = new JsonArray(error) }, status);
        }

        public static IResult NotFound(string what, string field)
        {
            return Error(404, "not_found", what + " not found", field);
        }

        /// <summary>The record, or 404 naming what and field when there is none.</summary>
        public static IResult Found(JsonObject record, string what, string field)
        {
            return record == null ? NotFound(what, field) : Json(record);
        }

        /// <summary>
        /// Pages the records whose top-level fields match each filter sent in the query (repeated
        /// or comma-separated values are alternatives) and, with a dateField, whose date lies
        /// between from_date and to_date.
        /// </summary>
        public static IResult List(HttpRequest request, Store store, IEnumerable<JsonObject> records, string dateField, params string[] filters)
        {
            return Page(request, store, Dated(request, records, dateField).Where(record =>
                filters.All(name =>
                {
                    var wanted = request.Query[name].SelectMany(v => v.Split(',')).Select(v => v.Trim()).ToList();
                    return wanted.Count == 0 || wanted.Any(v => string.Equals(record[name]?.ToString(), v, StringComparison.OrdinalIgnoreCase));
                })));
        }

        /// <summary>
        /// The records whose dateField lies between the from_date and to_date sent (query string
        /// or form; inclusive, by the date part); all of them without a dateField.
        /// </summary>
        public static IEnumerable<JsonObject> Dated(HttpRequest request, IEnumerable<JsonObject> records, string dateField)
        {
            string Date(string text) => text == null ? null : text.Length > 10 ? text.Substring(0, 10) : text;
            string from = Date(Param(request, "from_date")), to = Date(Param(request, "to_date"));
            return records.Where(record =>
                (dateField == null || from == null || string.CompareOrdinal(Date((string)record[dateField]) ?? "", from) >= 0)
                && (dateField == null || to == null || string.CompareOrdinal(Date((string)record[dateField]) ?? "", to) <= 0));
        }

        /// <summary>
        /// Filters records by each named filter the request sends (query string or form), then
        /// pages them. A filter matches a record holding a field of that name, at any depth, whose
        /// value is one of the comma-separated values sent. A query_id reads a saved search again;
        /// from_index and to_index (zero based, inclusive, as the clients document them) choose the
        /// page, else page_size from the first record.
        /// </summary>
        public static IResult Page(HttpRequest request, Store store, IEnumerable<JsonObject> records, params string[] filters)
        {
            string Param(string name) => Http.Param(request, name);

            string queryId = Param("query_id");
            var matches = store.Query(queryId);
            if (matches == null)
            {
                matches = records.Where(record => filters.All(name =>
                {
                    string wanted = Param(name);
                    return wanted == null || wanted.Split(',').Any(value => Holds(record, name, value.Trim()));
                })).ToList();
                queryId = store.SaveQuery(matches);
            }

            int total = matches.Count;
            int pageSize = int.TryParse(Param("page_size"), out var size) && size > 0 ? size : 25;
            int from = int.TryParse(Param("from_index"), out var f) && f >= 0 ? f : 0;
            int to = int.TryParse(Param("to_index"), out var t) && t >= from ? t : from + pageSize - 1;
            to = Math.Min(to, total - 1);
            var list = new JsonArray(matches.Skip(from).Take(Math.Max(0, to - from + 1)).Select(r => r.DeepClone()).ToArray());
            return Json(new JsonObject
            {
                ["list"] = list,
                ["total_results_count"] = total,
                ["has_more_results"] = to < total - 1,
                ["page_size"] = pageSize,
                ["from_index"] = from,
                ["to_index"] = Math.Max(to, from),
                ["query_id"] = queryId,
                ["url"] = request.Path.Value
            });
        }

        /// <summary>The value sent under name in the query string, else in the form; null when empty.</summary>
        static string Param(HttpRequest request, string name)
        {
            string value = request.Query[name];
            if (string.IsNullOrEmpty(value) && request.HasFormContentType) value = request.Form[name];
            return string.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>True when node holds a field called name, at any depth, whose text equals value.</summary>
        public static bool Holds(JsonNode node, string name, string value)
        {
            if (node is JsonObject obj)
                return obj.Any(field =>
                    (field.Key == name && field.Value is JsonValue v && string.Equals(v.ToString(), value, StringComparison.OrdinalIgnoreCase))
                    || (field.Key == name && field.Value is JsonArray a && a.Any(item => item is JsonValue iv && string.Equals(iv.ToString(), value, StringComparison.OrdinalIgnoreCase)))
                    || Holds(field.Value, name, value));
            if (node is JsonArray array)
                return array.Any(item => Holds(item, name, value));
            return false;
        }
    }
}
