/*
 * Shared base for the wrappers, keeping the live-mode flag, the resolved endpoint URL, the last
 * HTTP status and an InvocationContext as DataMember fields that serialize with the subclass.
 * Subclasses chain ForClient, VideChannel and RequestedBy, which create the context on first use
 * and set single fields on it. They then call WithContext before handing the object to a handler.
 * WithContext first resolves the endpoint through SetAPIEndpoint and then merges the caller's
 * context into the stored one. The protected chain methods return Base, so subclasses wrap them to
 * return their own type.
 */
using System;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Client;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Base
    {
        [DataMember]
        private string LiveMode;
        [DataMember]
        private InvocationContext InvocationContext;
        [DataMember]
        private string ApiEndPoint;
        [DataMember]
        public int HttpStatusCode = 0;

        private static readonly ILog log = LogManager.GetLogger<Base>();

        public Base()
        {
        }

        public String GetLiveMode()
        {
            return LiveMode;
        }

        public String GetApiEndPoint()
        {
            return ApiEndPoint;
        }
        [Obsolete("Internal purpose only")]
        public void SetLiveMode(String LiveMode = null)
        {
            this.LiveMode = LiveMode;
        }
        [Obsolete("Internal purpose only")]
        public void SetHttpStatusCode(int httpStatusCode)
        {
            this.HttpStatusCode = httpStatusCode;
        }

        public InvocationContext GetInvocationContext()
        {
            return this.InvocationContext;
        }
        public int GetHttpStatusCode()
        {
            return this.HttpStatusCode;
        }
        [Obsolete("Internal purpose only")]
        public void SetInvocationContext(InvocationContext invocationContext)
        {
            this.InvocationContext = invocationContext;
        }

        /// <summary>
        /// Creates the context on first use, so this can be the first call in a chain; later calls
        /// only overwrite the channel.
        /// </summary>
        protected Base VideChannel(String channel)
        {
            if (this.InvocationContext == null)
                this.InvocationContext = new InvocationContext();
            this.InvocationContext.SetChannel(channel);
            return this;
        }

        protected Base RequestedBy(String requestor, String requestorType)
        {
            if (this.InvocationContext == null)
                this.InvocationContext = new InvocationContext();
            this.InvocationContext.SetRequestor(requestor);
            this.InvocationContext.SetRequestorType(requestorType);
            return this;
        }

        protected Base ForClient(string clientKey)
        {
            if(this.InvocationContext == null)
            {
                this.InvocationContext = new InvocationContext();
            }
            this.InvocationContext.SetClientKey(clientKey);
            return this;
        }
        [Obsolete("Internal purpose only")]
        protected Base SetAPIEndpoint(String LiveMode = null, String apiEndPoint = null)
        {
            // Runs before validation, so a rejected value is still stored in LiveMode when the
            // exception below is thrown.
            SetLiveMode(LiveMode);
            // Plain string equality, so only the exact values "true" and "false" are accepted;
            // "True", null (the default) or any other text reaches the final branch. With "true",
            // any apiEndPoint passed is ignored.
            if (LiveMode == "true")
            {
                ApiEndPoint = "https://api.landefen.example/payments/v1";
            }
            else if (LiveMode == "false" && apiEndPoint != null)
            {
                ApiEndPoint = apiEndPoint;
            }
            else if (LiveMode == "false" && apiEndPoint == null)
            {
                ApiEndPoint = "https://sbapi.landefen.example/payments/v1";
            }
            else
            {
                log.Error("Invalid value for live_mode in request, value received: " + LiveMode + ", valid values: true, false");
                // Status 0 is passed because no HTTP response exists at this point.
                throw new ApiException(0,
                "Invalid value for live_mode in request, value received: " + LiveMode + ", valid values: true, false");
            }
            return this;
        }

        protected Base WithContext(InvocationContext request, string LiveMode = null, String apiEndPoint = null) {
            SetAPIEndpoint(LiveMode, apiEndPoint);
            // This is the context created by ForClient, VideChannel or RequestedBy; if none of
            // them ran it is null, and the first non-null field in request makes its Set call
            // throw.
            InvocationContext invocationContext = GetInvocationContext();

            // Only non-null fields are copied, so values already on the stored context survive
            // unless request supplies a replacement; the client key, channel, requestor and
            // response fields of request are never copied.
            if (request.GetProduct() != null)
            {
                invocationContext.SetProduct(request.GetProduct());
            }
            if (request.GetSecret() != null)
            {
                invocationContext.SetSecret(request.GetSecret());
            }
            if (request.GetIdempotentRequestKey() != null)
            {
                invocationContext.SetIdempotentRequestKey(request.GetIdempotentRequestKey());
            }
            if (request.GetXOPAYHeaders() != null) {
                invocationContext.SetXOPAYHeaders(request.GetXOPAYHeaders());
            }
            if (request.GetApiKey() != null)
            {
                invocationContext.SetApiKey(request.GetApiKey());
            }

            if (request.GetAuthScheme() != null)
            {
                invocationContext.SetAuthScheme(request.GetAuthScheme());
            }
            if (request.GetTraceId() != null)
            {
                invocationContext.SetTraceId(request.GetTraceId());
            }
            SetInvocationContext(invocationContext);
            return this;
        }

        public void Dispose()
        {
        }

    }
}
