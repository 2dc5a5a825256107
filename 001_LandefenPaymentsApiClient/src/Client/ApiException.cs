using System;
using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// A failed API call: the HTTP status (0 when no response came back, 400 for a request
    /// rejected before it was sent), the response body and the response headers.
    /// </summary>
    public class ApiException : Exception
    {
        /// <summary>
        /// Gets the HTTP status code of the failed call.
        /// </summary>
        /// <value>The HTTP status code</value>
        public int ErrorCode { get; private set; }

        /// <summary>
        /// Gets the body of the error response, or the transport error message for status 0.
        /// </summary>
        /// <value>The error content</value>
        public string ErrorContent { get; private set; }

        /// <summary>
        /// Gets the headers of the error response.
        /// </summary>
        /// <value>The response headers</value>
        public IDictionary<string, string> Headers { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiException"/> class.
        /// </summary>
        /// <param name="errorCode">HTTP status code.</param>
        /// <param name="message">Error message.</param>
        /// <param name="errorContent">Error content.</param>
        /// <param name="headers">Response headers.</param>
        public ApiException(int errorCode, string message, string errorContent = null, IDictionary<string, string> headers = null) : base(message)
        {
            this.ErrorCode = errorCode;
            this.ErrorContent = errorContent;
            this.Headers = headers;
        }
    }
}
