namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// What the exception factory reads from a response, whatever its body type.
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// Gets the HTTP status code, 0 when no answer arrived.
        /// </summary>
        int StatusCode { get; }

        /// <summary>
        /// Gets the response headers.
        /// </summary>
        Multimap<string, string> Headers { get; }

        /// <summary>
        /// Gets the response body as received.
        /// </summary>
        string RawContent { get; }

        /// <summary>
        /// Gets the transport error, when the request got no answer.
        /// </summary>
        string ErrorText { get; }
    }

    /// <summary>
    /// A response of the API with its body read as T.
    /// </summary>
    public class ApiResponse<T> : IApiResponse
    {
        /// <summary>
        /// Gets or sets the body read as T; default when the call failed or sent no body.
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// Gets or sets the HTTP status code.
        /// </summary>
        public int StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the response headers.
        /// </summary>
        public Multimap<string, string> Headers { get; set; }

        /// <summary>
        /// Gets or sets the response body as received.
        /// </summary>
        public string RawContent { get; set; }

        /// <summary>
        /// Gets or sets the transport error, when the request got no answer.
        /// </summary>
        public string ErrorText { get; set; }
    }
}
