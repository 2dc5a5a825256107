using System.Collections.Generic;
using System.Linq;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Settings of the payouts client: base path, timeout and credentials.
    /// </summary>
    public class Configuration : IReadableConfiguration
    {
        /// <summary>
        /// Turns a response into an ApiException: status 400 and above carries the body and the
        /// headers; status 0 means the request never got an answer. Other responses pass.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            int status = response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.RawContent),
                    response.RawContent, response.Headers);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.ErrorText));
            }
            return null;
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class.
        /// </summary>
        public Configuration()
        {
            ApiKey = new Dictionary<string, string>();
            Timeout = 100000;
        }

        /// <summary>
        /// Gets or sets the base path.
        /// </summary>
        public virtual string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the HTTP timeout in milliseconds.
        /// </summary>
        public virtual int Timeout { get; set; }

        /// <summary>
        /// Gets or sets the credentials by name.
        /// </summary>
        public virtual IDictionary<string, string> ApiKey { get; set; }

        /// <summary>
        /// Sets a credential, replacing one of the same name.
        /// </summary>
        public void AddApiKey(string key, string value)
        {
            ApiKey[key] = value;
        }

        /// <summary>
        /// Lays second over first: its base path (when set), its timeout and its credentials win.
        /// </summary>
        public static IReadableConfiguration MergeConfigurations(IReadableConfiguration first, IReadableConfiguration second)
        {
            var apiKey = first.ApiKey.ToDictionary(entry => entry.Key, entry => entry.Value);
            foreach (var entry in second.ApiKey)
            {
                apiKey[entry.Key] = entry.Value;
            }

            return new Configuration
            {
                BasePath = second.BasePath ?? first.BasePath,
                Timeout = second.Timeout,
                ApiKey = apiKey
            };
        }
    }
}
