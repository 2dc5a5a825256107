using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Common.Logging;
using Newtonsoft.Json;
using RestSharp;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Sends the requests of the API classes over RestSharp, signs them with the credentials of
    /// its Configuration, and turns JSON into objects and back.
    /// </summary>
    public class ApiClient
    {
        private static readonly ILog log = LogManager.GetLogger<ApiClient>();

        /// <summary>
        /// The identifying headers that go into the signature; the others are sent unsigned.
        /// </summary>
        private static readonly HashSet<string> SignedHeaderNames = new HashSet<string> {
            "channel", "client_key", "product", "timestamp", "idempotent_request_key", "requestor", "requestor_type"
        };

        /// <summary>
        /// [DataMember] names are honoured, the private [DataMember] fields of Wrappers.Base
        /// included; nulls are not written, unknown members are ignored, and date strings stay
        /// strings.
        /// </summary>
        private readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        private readonly Configuration configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class for the base path and
        /// credentials of the given configuration.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public ApiClient(Configuration configuration)
        {
            this.configuration = configuration;
            RestClient = String.IsNullOrEmpty(configuration.BasePath) ? new RestClient() : new RestClient(configuration.BasePath);
        }

        /// <summary>
        /// Gets the RestClient; its BaseUrl is the base path of the configuration.
        /// </summary>
        public RestClient RestClient { get; private set; }

        private RestRequest PrepareRequest(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = new RestRequest(path, method);

            foreach (var param in pathParams)
                request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);
            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);
            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);
            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);
            foreach (var param in fileParams)
                request.AddFile(param.Value.Name, param.Value.Writer, param.Value.FileName, param.Value.ContentLength, param.Value.ContentType);
            if (postBody != null)
                request.AddParameter(contentType, postBody, ParameterType.RequestBody);

            if (!String.IsNullOrEmpty(configuration.ClientApiKey))
                request.AddOrUpdateHeader("Authorization", GetAuthorizationValue(path, method, queryParams, postBody, headerParams, formParams, pathParams));

            return request;
        }

        /// <summary>
        /// The Authorization value "{scheme} Credential={api key}, SignedHeaders={names},
        /// Signature={hex HMAC-SHA256}", keyed with ClientSigKey over the method, the signed path
        /// (the path of the base path plus the local path with its placeholders filled), the
        /// query, path and form values, the signed headers and the body, one per line.
        /// </summary>
        private String GetAuthorizationValue(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, String> pathParams)
        {
            String signedPath = path;
            foreach (var param in pathParams)
                signedPath = signedPath.Replace("{" + param.Key + "}", param.Value);
            if (RestClient.BaseUrl != null)
                signedPath = RestClient.BaseUrl.AbsolutePath.TrimEnd('/') + signedPath;

            var signedHeaders = headerParams.Where(h => SignedHeaderNames.Contains(h.Key)).OrderBy(h => h.Key, StringComparer.Ordinal).ToList();
            String canonical = String.Join("\n",
                method.ToString(),
                signedPath,
                JoinPairs(queryParams),
                JoinPairs(pathParams),
                JoinPairs(formParams),
                String.Join("&", signedHeaders.Select(h => h.Key + ":" + h.Value)),
                postBody as String ?? "");

            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(configuration.ClientSigKey ?? "")))
            {
                String signature = Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(canonical))).ToLowerInvariant();
                return configuration.Algorithm + " Credential=" + configuration.ClientApiKey
                    + ", SignedHeaders=" + String.Join(";", signedHeaders.Select(h => h.Key))
                    + ", Signature=" + signature;
            }
        }

        private static String JoinPairs(IEnumerable<KeyValuePair<String, String>> pairs)
        {
            return String.Join("&", pairs.Select(p => p.Key + "=" + p.Value).OrderBy(p => p, StringComparer.Ordinal));
        }

        /// <summary>
        /// Makes the HTTP request (Sync).
        /// </summary>
        /// <param name="path">URL path, relative to the base path, with {placeholders}.</param>
        /// <param name="method">HTTP method.</param>
        /// <param name="queryParams">Query parameters.</param>
        /// <param name="postBody">HTTP body (POST request).</param>
        /// <param name="headerParams">Header parameters.</param>
        /// <param name="formParams">Form parameters.</param>
        /// <param name="fileParams">File parameters.</param>
        /// <param name="pathParams">Path parameters.</param>
        /// <param name="contentType">Content Type of the request</param>
        /// <returns>Object, an IRestResponse</returns>
        public Object CallApi(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            var response = RestClient.Execute(request);
            log.Debug(method + " " + path + " returned " + (int) response.StatusCode);
            return response;
        }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        /// <param name="path">URL path, relative to the base path, with {placeholders}.</param>
        /// <param name="method">HTTP method.</param>
        /// <param name="queryParams">Query parameters.</param>
        /// <param name="postBody">HTTP body (POST request).</param>
        /// <param name="headerParams">Header parameters.</param>
        /// <param name="formParams">Form parameters.</param>
        /// <param name="fileParams">File parameters.</param>
        /// <param name="pathParams">Path parameters.</param>
        /// <param name="contentType">Content type.</param>
        /// <returns>The Task instance, whose result is an IRestResponse.</returns>
        public async System.Threading.Tasks.Task<Object> CallApiAsync(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            var response = await RestClient.ExecuteAsync(request);
            log.Debug(method + " " + path + " returned " + (int) response.StatusCode);
            return response;
        }

        /// <summary>
        /// If parameter is a list, join the list with ",".
        /// Otherwise just return the string.
        /// </summary>
        /// <param name="obj">The parameter (header, path, query, form).</param>
        /// <returns>Formatted string.</returns>
        public string ParameterToString(object obj)
        {
            if (obj is IList list)
                return String.Join(",", list.Cast<object>().Select(item => Convert.ToString(item, CultureInfo.InvariantCulture)));
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns a query parameter into name/value pairs: with the "multi" collection format
        /// each item of a list becomes its own pair, otherwise the value is one pair.
        /// </summary>
        /// <param name="collectionFormat">Collection format, "multi" or "".</param>
        /// <param name="name">Key name.</param>
        /// <param name="value">Value object.</param>
        /// <returns>A list of KeyValuePairs</returns>
        public IEnumerable<KeyValuePair<string, string>> ParameterToKeyValuePairs(string collectionFormat, string name, object value)
        {
            var parameters = new List<KeyValuePair<string, string>>();
            if (collectionFormat == "multi" && value is IList items)
            {
                foreach (var item in items)
                    parameters.Add(new KeyValuePair<string, string>(name, ParameterToString(item)));
            }
            else
            {
                parameters.Add(new KeyValuePair<string, string>(name, ParameterToString(value)));
            }
            return parameters;
        }

        /// <summary>
        /// Deserialize the JSON body of a response into an object; an empty body gives null.
        /// </summary>
        /// <param name="response">The HTTP response.</param>
        /// <param name="type">Object type.</param>
        /// <returns>Object representation of the JSON string.</returns>
        public object Deserialize(IRestResponse response, Type type)
        {
            return DeserializeString(response.Content, type);
        }

        /// <summary>
        /// Deserialize a JSON string into an object of the given type.
        /// </summary>
        /// <param name="json">The JSON string.</param>
        /// <param name="type">Object type.</param>
        /// <returns>Object representation of the JSON string.</returns>
        public object DeserializeString(string json, Type type)
        {
            if (type == typeof(String))
                return json;
            return JsonConvert.DeserializeObject(json, type, serializerSettings);
        }

        /// <summary>
        /// Serialize an object into a JSON string.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <returns>JSON string.</returns>
        public String Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj, serializerSettings);
        }

        /// <summary>
        /// Select the Content-Type header's value from the given content-type array:
        /// if JSON type exists in the given array, use it;
        /// otherwise use the first one defined in 'consumes'
        /// </summary>
        /// <param name="contentTypes">The Content-Type array to select from.</param>
        /// <returns>The Content-Type header to use.</returns>
        public String SelectHeaderContentType(String[] contentTypes)
        {
            if (contentTypes.Length == 0)
                return "application/json";
            return contentTypes.FirstOrDefault(c => c.ToLowerInvariant().Contains("json")) ?? contentTypes[0];
        }

        /// <summary>
        /// Select the Accept header's value from the given accepts array:
        /// if JSON exists in the given array, use it;
        /// otherwise use all of them (joining into a string)
        /// </summary>
        /// <param name="accepts">The accepts array to select from.</param>
        /// <returns>The Accept header to use, or null for an empty array.</returns>
        public String SelectHeaderAccept(String[] accepts)
        {
            if (accepts.Length == 0)
                return null;
            if (accepts.Contains("application/json", StringComparer.OrdinalIgnoreCase))
                return "application/json";
            return String.Join(",", accepts);
        }

        /// <summary>
        /// Puts the identifying headers of a response (names matched case-insensitively) into an
        /// InvocationContext, so a handler can attach them to the wrapper it returns.
        /// </summary>
        /// <param name="headers">The response headers.</param>
        /// <returns>The headers as an InvocationContext.</returns>
        public InvocationContext WrapHeaders(IDictionary<string, string> headers)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var header in headers)
                values[header.Key] = header.Value;
            Func<string, string> get = name => values.TryGetValue(name, out var value) ? value : null;

            var context = new InvocationContext();
            context.SetClientKey(get("client_key"));
            context.SetProduct(get("product"));
            context.SetTraceId(get("trace_id"));
            context.SetXOPAYHeaders(get("X-OPAY-Headers"));
            context.SetRequestorType(get("requestor_type"));
            context.SetIdempotentRequestKey(get("idempotent_request_key"));
            context.SetRequestUuid(get("request_uuid"));
            context.SetChannel(get("channel"));
            context.SetResponseCodes(get("response_codes"));
            context.SetResponseText(get("response_text"));
            context.SetRequestor(get("requestor"));
            context.SetTimestamp(get("timestamp"));
            return context;
        }
    }
}
