/*
 * Carries the per-call metadata a wrapper sends with a request: client key, product, requestor,
 * channel, secret, API key, auth scheme, idempotency key, trace id and X-OPAY headers. It also has
 * slots for response codes, response text, request UUID and timestamp. Every field is public and
 * also reachable through Get and Set pairs that neither validate nor transform values. Base
 * creates one on first use, and WithContext merges a caller's instance into it field by field.
 */
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class InvocationContext
    {
        /// <summary>
        /// ClientKey is set only through SetClientKey (ForClient in Base); neither constructor
        /// takes it.
        /// </summary>
        [DataMember (Name = "client_key")]
        public string ClientKey;
        [DataMember (Name = "product")]
        public string Product;
        /// <summary>
        /// Some members are lower-case (traceId, secret, apiKey, authScheme), but their serialized
        /// keys still come from the DataMember names.
        /// </summary>
        [DataMember (Name = "trace_id")]
        public string traceId;
        /// <summary>
        /// The serialized key here is "X-OPAY-Headers" with hyphens, unlike the snake_case keys of
        /// the other fields, and the whole header set is one string.
        /// </summary>
        [DataMember (Name = "X-OPAY-Headers")]
        public string XOPAYHeaders;
        [DataMember (Name = "requestor_type")]
        public string RequestorType;
        [DataMember (Name = "idempotent_request_key")]
        public string IdempotentRequestKey;
        [DataMember (Name = "request_uuid")]
        public string RequestUuid;
        [DataMember (Name = "channel")]
        public string Channel;
        [DataMember (Name = "response_codes")]
        public string ResponseCodes;
        [DataMember (Name = "response_text")]
        public string ResponseText;
        [DataMember (Name = "requestor")]
        public string Requestor;
        [DataMember (Name = "timestamp")]
        public string Timestamp;
        [DataMember (Name = "secret")]
        public string secret;
        [DataMember (Name = "api_key")]
        public string apiKey;
        [DataMember (Name = "auth_scheme")]
        public string authScheme;

        /// <summary>
        /// Leaves every field null, Product included; new InvocationContext() with no arguments
        /// binds here rather than to the constructor below, because C# prefers the overload that
        /// needs no default arguments filled in.
        /// </summary>
        public InvocationContext()
        {
            
        }

        /// <summary>
        /// Called with at least one argument, this sets Product to "landefen_payments" plus the six
        /// given values, while the client key, channel, requestor and response fields stay null.
        /// Because Product is then non-null, Base.WithContext copies it over the stored product.
        /// </summary>
        public InvocationContext(
            string secret = null,
            string idempotentRequestKey = null,
            string xOPAYHeaders = null,
            string apiKey = null,
            string authScheme = null,
            string traceId = null)
        {
            this.Product = "landefen_payments";
            this.secret = secret;
            this.IdempotentRequestKey = idempotentRequestKey;
            this.XOPAYHeaders = xOPAYHeaders;
            this.apiKey = apiKey;
            this.authScheme = authScheme;
            this.traceId = traceId;
        }
        
        public string GetClientKey()
        {
            return this.ClientKey;
        }

        public string GetProduct()
        {
            return this.Product;
        }

        public string GetTraceId()
        {
            return this.traceId;
        }

        public string GetXOPAYHeaders()
        {
            return this.XOPAYHeaders;
        }

        public string GetRequestorType()
        {
            return this.RequestorType;
        }

        public string GetIdempotentRequestKey()
        {
            return this.IdempotentRequestKey;
        }

        public string GetRequestUuid()
        {
            return this.RequestUuid;
        }

        public string GetChannel()
        {
            return this.Channel;
        }

        public string GetResponseCodes()
        {
            return this.ResponseCodes;
        }

        public string GetResponseText()
        {
            return this.ResponseText;
        }

        public string GetRequestor()
        {
            return this.Requestor;
        }

        public string GetTimestamp()
        {
            return this.Timestamp;
        }

        public string GetSecret()
        {
            return this.secret;
        }

        public string GetApiKey()
        {
            return this.apiKey;
        }

        public string GetAuthScheme()
        {
            return this.authScheme;
        }

        /// <summary>
        /// Each setter assigns directly with no checks, and passing null clears the field;
        /// Base.WithContext skips null fields, so it never clears a value this way.
        /// </summary>
        public void SetClientKey(string clientKey)
        {
            this.ClientKey = clientKey;
        }

        public void SetProduct(string product)
        {
            this.Product = product;
        }

        public void SetTraceId(string traceId)
        {
            this.traceId = traceId;
        }

        public void SetXOPAYHeaders(string xOPAYHeaders)
        {
            this.XOPAYHeaders = xOPAYHeaders;
        }

        public void SetRequestorType(string requestorType)
        {
            this.RequestorType = requestorType;
        }

        public void SetIdempotentRequestKey(string idempotentRequestKey)
        {
            this.IdempotentRequestKey = idempotentRequestKey;
        }

        public void SetRequestUuid(string requestUuid)
        {
            this.RequestUuid = requestUuid;
        }

        public void SetChannel(string channel)
        {
            this.Channel = channel;
        }

        public void SetResponseCodes(string responseCodes)
        {
            this.ResponseCodes = responseCodes;
        }

        public void SetResponseText(string responseText)
        {
            this.ResponseText = responseText;
        }

        public void SetRequestor(string requestor)
        {
            this.Requestor = requestor;
        }

        public void SetTimestamp(string timestamp)
        {
            this.Timestamp = timestamp;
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
