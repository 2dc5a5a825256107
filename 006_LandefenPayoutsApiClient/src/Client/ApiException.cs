using System;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// A failed API call: the HTTP status (0 when no request was answered), the body and the
    /// response headers.
    /// </summary>
    public class ApiException : Exception
    {
        /// <summary>
        /// Gets or sets the HTTP status code, 0 when the call failed before any answer.
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets the response body, if any.
        /// </summary>
        public object ErrorContent { get; private set; }

        /// <summary>
        /// Gets the response headers, if any.
        /// </summary>
        public Multimap<string, string> Headers { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiException"/> class.
        /// </summary>
        /// <param name="errorCode">HTTP status code.</param>
        /// <param name="message">Error message.</param>
        /// <param name="errorContent">Response body.</param>
        /// <param name="headers">Response headers.</param>
        public ApiException(int errorCode, string message, object errorContent = null, Multimap<string, string> headers = null) : base(message)
        {
            this.ErrorCode = errorCode;
            this.ErrorContent = errorContent;
            this.Headers = headers;
        }
    }
}
