using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace LandefenApiStandIn
{
    /// <summary>
    /// The stand-in's in-memory records: named collections of JSON objects, each keyed by its
    /// "id". Every read hands out a copy, so callers never change a stored record by accident.
    /// </summary>
    public class Store
    {
        readonly object gate = new object();
        readonly Dictionary<string, List<JsonObject>> collections = new Dictionary<string, List<JsonObject>>();
        readonly Dictionary<string, List<JsonObject>> queries = new Dictionary<string, List<JsonObject>>();
        int nextId = 1000;

        /// <summary>A new id such as "pye-1001", unique across all collections.</summary>
        public string NewId(string prefix)
        {
            lock (gate) return prefix + "-" + (++nextId);
        }

        /// <summary>
        /// Stores a copy of the record under a new id (kept in "id") and returns the stored copy.
        /// </summary>
        public JsonObject Create(string collection, JsonObject record, string prefix)
        {
            var stored = Copy(record) ?? new JsonObject();
            stored["id"] = NewId(prefix);
            lock (gate)
            {
                if (!collections.TryGetValue(collection, out var list))
                    collections[collection] = list = new List<JsonObject>();
                list.Add(stored);
                return Copy(stored);
            }
        }

        public JsonObject Find(string collection, string id)
        {
            lock (gate) return Copy(Locate(collection, id));
        }

        /// <summary>The record when its ownerField (e.g. "id_customer") holds ownerId; else null.</summary>
        public JsonObject FindOwned(string collection, string id, string ownerField, string ownerId)
        {
            var record = Find(collection, id);
            return record != null && (string)record[ownerField] == ownerId ? record : null;
        }

        /// <summary>Sets every field of changes on the stored record; null when there is none.</summary>
        public JsonObject Merge(string collection, string id, JsonObject changes)
        {
            lock (gate)
            {
                var stored = Locate(collection, id);
                if (stored == null) return null;
                foreach (var field in changes ?? new JsonObject())
                    if (field.Key != "id" && field.Value != null)
                        stored[field.Key] = field.Value.DeepClone();
                return Copy(stored);
            }
        }

        /// <summary>Puts record in place of the stored one, keeping its position; null when there is none.</summary>
        public JsonObject Replace(string collection, string id, JsonObject record, string prefix)
        {
            lock (gate)
            {
                var list = collections.GetValueOrDefault(collection);
                int index = list?.FindIndex(r => (string)r["id"] == id) ?? -1;
                if (index < 0) return null;
                var stored = Copy(record) ?? new JsonObject();
                stored["id"] = NewId(prefix);
                list[index] = stored;
                return Copy(stored);
            }
        }

        /// <summary>Removes the record and returns it; null when there is none.</summary>
        public JsonObject Remove(string collection, string id)
        {
            lock (gate)
            {
                var stored = Locate(collection, id);
                if (stored != null) collections[collection].Remove(stored);
                return stored;
            }
        }

        public List<JsonObject> All(string collection)
        {
            lock (gate) return (collections.GetValueOrDefault(collection) ?? new List<JsonObject>()).Select(Copy).ToList();
        }

        /// <summary>Keeps a search result so its later pages can be read by query id.</summary>
        public string SaveQuery(List<JsonObject> result)
        {
            string id = NewId("qry");
            lock (gate) queries[id] = result;
            return id;
        }

        public List<JsonObject> Query(string id)
        {
            lock (gate) return id != null && queries.TryGetValue(id, out var result) ? result : null;
        }

        JsonObject Locate(string collection, string id)
        {
            return collections.GetValueOrDefault(collection)?.FirstOrDefault(r => (string)r["id"] == id);
        }

        static JsonObject Copy(JsonObject record)
        {
            return (JsonObject)record?.DeepClone();
        }
    }
}
