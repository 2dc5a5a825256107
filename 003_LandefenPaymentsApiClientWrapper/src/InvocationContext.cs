/*
 * Holds the per-call context for a payments API request as a flat bag of seventeen nullable
 * strings, each bound by a DataContract name to a serialized key. Callers fill it either through
 * the six-argument constructor or through the Set methods, and read it back through the matching
 * Get methods. Neither path validates or transforms anything: each Get/Set pair only reads or
 * writes one public field, so direct field access has the same effect.
 */
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// DataContract is opt-in, so only members carrying DataMember are serialized; every field here
    /// carries one.
    /// </summary>
    [DataContract]
    public class InvocationContext
    {
        /// <summary>
        /// The serialized key is the Name value, not the field name. Renaming a field leaves the
        /// wire format alone, but editing a Name changes it. Some names are hyphenated or
        /// capitalized, such as "Content-Type" and "X-OPAY-Headers", and must be kept verbatim.
        /// </summary>
        [DataMember(Name ="product")]
        public string Product;

        [DataMember(Name = "trace_id")]
        public string traceId;

        [DataMember(Name = "idempotent_request_key")]
        public string IdempotentRequestKey;

        [DataMember(Name = "request_uuid")]
        public string RequestUuid;

        [DataMember(Name = "channel")]
        public string Channel;

        [DataMember(Name = "requestor")]
        public string Requestor;

        [DataMember(Name = "Authorization")]
        public string authorization;

        [DataMember(Name = "client_key")]
        public string ClientKey;

        [DataMember(Name = "X-OPAY-Headers")]
        public string XOPAYHeaders;

        [DataMember(Name = "requestor_type")]
        public string RequestorType;

        [DataMember(Name = "response_codes")]
        public string ResponseCodes;

        [DataMember(Name = "response_text")]
        public string ResponseText;

        [DataMember(Name = "timestamp")]
        public string Timestamp;

        [DataMember(Name = "Content-Type")]
        public string contentType;

        /// <summary>
        /// secret, apiKey and authorization are DataMembers like the rest, so they appear in any
        /// serialized copy of this object.
        /// </summary>
        [DataMember(Name = "secret")]
        public string secret;

        [DataMember(Name = "api_key")]
        public string apiKey;

        [DataMember(Name = "auth_scheme")]
        public string authScheme;

        
        /// <summary>
        /// Unlike the other constructor, this one leaves Product null along with every other field.
        /// </summary>
        public InvocationContext() { }

        /// <summary>
        /// Only six fields can be set here; the other ten stay null. For example, new
        /// InvocationContext(apiKey: "k") yields Product "landefen_payments", apiKey "k", and null
        /// everywhere else.
        /// </summary>
        public InvocationContext(
            string secret = null,
            string idempotentRequestKey = null,
            string xOPAYHeaders = null,
            string apiKey = null,
            string authScheme = null,
            string traceId = null
        )
        {
            // Product is fixed regardless of the arguments; only SetProduct or a direct field
            // write can change it afterwards.
            Product = "landefen_payments";
            this.secret = secret;
            IdempotentRequestKey = idempotentRequestKey;
            XOPAYHeaders = xOPAYHeaders;
            this.apiKey = apiKey;
            this.authScheme = authScheme;
            this.traceId = traceId;
        }

        /// <summary>
        /// Each getter returns its field as stored, which may be null.
        /// </summary>
        public string GetProduct() => Product;

        public string GetTraceId() => traceId;

        public string GetIdempotentRequestKey() => IdempotentRequestKey;

        public string GetRequestUuid() => RequestUuid;

        public string GetChannel() => Channel;

        public string GetRequestor() => Requestor;

        public string GetAuthorization() => authorization;

        public string GetClientKey() => ClientKey;

        public string GetXOPAYHeaders() => XOPAYHeaders;

        public string GetRequestorType() => RequestorType;

        public string GetResponseCodes() => ResponseCodes;

        public string GetResponseText() => ResponseText;

        public string GetTimestamp() => Timestamp;

        public string GetContentType() => contentType;

        public string GetSecret() => secret;

        public string GetApiKey() => apiKey;

        public string GetAuthScheme() => authScheme;

        /// <summary>
        /// Setters accept any value, null included, and overwrite without checks. Constructor
        /// defaults can therefore be replaced freely.
        /// </summary>
        public void SetProduct(string product)
        {
            Product = product;
        }

        public void SetTraceId(string traceId)
        {
            this.traceId = traceId;
        }

        public void SetIdempotentRequestKey(string idempotentRequestKey)
        {
            IdempotentRequestKey = idempotentRequestKey;
        }

        public void SetRequestUuid(string requestUuid)
        {
            RequestUuid = requestUuid;
        }

        public void SetChannel(string channel)
        {
            Channel = channel;
        }

        public void SetRequestor(string requestor)
        {
            Requestor = requestor;
        }

        public void SetAuthorization(string authorization)
        {
            this.authorization = authorization;
        }

        public void SetClientKey(string clientKey)
        {
            ClientKey = clientKey;
        }

        public void SetXOPAYHeaders(string xOPAYHeaders)
        {
            XOPAYHeaders = xOPAYHeaders;
        }

        public void SetRequestorType(string requestorType)
        {
            RequestorType = requestorType;
        }

        public void SetResponseCodes(string responseCodes)
        {
            ResponseCodes = responseCodes;
        }

        public void SetResponseText(string responseText)
        {
            ResponseText = responseText;
        }

        public void SetTimestamp(string timestamp)
        {
            Timestamp = timestamp;
        }

        public void SetContentType(string contentType)
        {
            this.contentType = contentType;
        }

        public void SetSecret(string secret)
        {
            this.secret = secret;
        }

        public void SetApiKey(string apiKey)
        {
            this.apiKey = apiKey;
        }

        public void SetAuthScheme(string authScheme)
        {
            this.authScheme = authScheme;
        }
    }
}
