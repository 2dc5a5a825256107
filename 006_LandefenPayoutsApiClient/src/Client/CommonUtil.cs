using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// The request timestamp and the signed Authorization value.
    /// </summary>
    public static class CommonUtil
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger(typeof(CommonUtil));

        /// <summary>
        /// The current UTC time, for example 2026-01-31T12:00:00.000Z.
        /// </summary>
        public static string GetTimeStamp()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The Authorization value "SCHEME Credential=API_KEY, SignedHeaders=a;b, Signature=HEX":
        /// a lowercase hex HMAC-SHA256, keyed with the secret (empty when null), over these lines
        /// joined by "\n": the method; the signed path with its placeholders filled; the query,
        /// path and form values, each as sorted "k=v" joined by "&amp;"; the signed headers as
        /// sorted "name:value" joined by "&amp;"; the JSON body (empty when none).
        /// </summary>
        /// <param name="basePath">The base path the request goes to (logged only).</param>
        /// <param name="path">The signed path, such as /payouts/v1/payees/{ID_PAYEE}.</param>
        /// <param name="method">The HTTP method.</param>
        /// <param name="queryParams">The query parameters.</param>
        /// <param name="pathParams">The path placeholder values.</param>
        /// <param name="headers">The headers to sign.</param>
        /// <param name="formParams">The form parameters.</param>
        /// <param name="data">The body, sent as JSON.</param>
        /// <param name="apiKey">The api key named as the credential.</param>
        /// <param name="authScheme">The scheme, such as OPAY1-HMAC-SHA256.</param>
        /// <param name="secret">The signing key.</param>
        /// <param name="secretName">The setting the signing key comes from (logged only).</param>
        public static string GetCKMSAuthorizationValue(string basePath, string path, RestSharp.Method method,
            Multimap<string, string> queryParams, Dictionary<string, string> pathParams, Dictionary<string, string> headers,
            Multimap<string, string> formParams, object data, string apiKey, string authScheme, string secret, string secretName)
        {
            string signedPath = path;
            foreach (var pathParam in pathParams)
                signedPath = signedPath.Replace("{" + pathParam.Key + "}", pathParam.Value);

            string canonical = string.Join("\n",
                method.ToString(),
                signedPath,
                Join(Pairs(queryParams), "="),
                Join(pathParams, "="),
                Join(Pairs(formParams), "="),
                Join(headers, ":"),
                data == null ? "" : JsonConvert.SerializeObject(data));

            if (secret == null) log.Warn("No " + secretName + " configured; signing with an empty key");
            log.Debug("Signing " + method + " " + basePath + " " + signedPath);

            string signature;
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? "")))
            {
                signature = Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(canonical))).ToLowerInvariant();
            }

            string signedHeaders = string.Join(";", headers.Keys.OrderBy(name => name, StringComparer.Ordinal));
            return authScheme + " Credential=" + apiKey + ", SignedHeaders=" + signedHeaders + ", Signature=" + signature;
        }

        private static IEnumerable<KeyValuePair<string, string>> Pairs(Multimap<string, string> parameters)
        {
            return parameters.SelectMany(entry => entry.Value.Select(value => new KeyValuePair<string, string>(entry.Key, value)));
        }

        private static string Join(IEnumerable<KeyValuePair<string, string>> pairs, string separator)
        {
            return string.Join("&", pairs.Select(pair => pair.Key + separator + pair.Value).OrderBy(text => text, StringComparer.Ordinal));
        }
    }
}
