using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// The settings an API class and the ApiClient read for a call.
    /// </summary>
    public interface IReadableConfiguration
    {
        /// <summary>
        /// Gets the base path, for example http://127.0.0.1:5080/payouts/v1.
        /// </summary>
        string BasePath { get; }

        /// <summary>
        /// Gets the HTTP timeout in milliseconds.
        /// </summary>
        int Timeout { get; }

        /// <summary>
        /// Gets the credentials by name: api_key, auth_scheme and secret.
        /// </summary>
        IDictionary<string, string> ApiKey { get; }
    }
}
