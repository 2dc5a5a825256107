using System;
using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// The settings of one API client: the base path, the credentials each request is signed
    /// with, and the headers sent with every call.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Turns a response with status 400 or more, or status 0 (no response received), into an
        /// ApiException carrying the status, the body and the headers; any other response gives
        /// null.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response, headers) =>
        {
            int status = (int) response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    String.Format("Error calling {0}: {1}", methodName, response.Content),
                    response.Content, headers);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    String.Format("Error calling {0}: {1}", methodName, response.ErrorMessage),
                    response.ErrorMessage, headers);
            }
            return null;
        };

        /// <summary>
        /// Gets the configuration shared by the API classes built without one.
        /// </summary>
        public static Configuration Default { get; } = new Configuration();

        private ApiClient _apiClient;

        /// <summary>
        /// Gets the API client. It is made on first use from BasePath, so BasePath is set before
        /// that, as the object initializers of the handlers do.
        /// </summary>
        public ApiClient ApiClient
        {
            get
            {
                if (_apiClient == null)
                    _apiClient = new ApiClient(this);
                return _apiClient;
            }
        }

        /// <summary>
        /// Gets or sets the base path of the API, e.g. "https://host/payments/v1".
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the api key named in the Authorization header. Requests are signed only
        /// when it is set.
        /// </summary>
        public string ClientApiKey { get; set; }

        /// <summary>
        /// Gets or sets the secret the request signature is keyed with.
        /// </summary>
        public string ClientSigKey { get; set; }

        /// <summary>
        /// Gets or sets the auth scheme that opens the Authorization header, e.g.
        /// "OPAY3-HMAC-SHA256".
        /// </summary>
        public string Algorithm { get; set; }

        /// <summary>
        /// Gets or sets the OAuth access token.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets the headers sent with every request.
        /// </summary>
        public IDictionary<string, string> DefaultHeader { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Adds a header sent with every request, or replaces its value.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }
    }
}
