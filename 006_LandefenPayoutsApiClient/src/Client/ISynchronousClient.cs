namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Sends a request synchronously and reads its answer.
    /// </summary>
    public interface ISynchronousClient
    {
        /// <summary>
        /// Sends a GET request.
        /// </summary>
        /// <param name="path">The path relative to the base path.</param>
        /// <param name="options">The parameters and body.</param>
        /// <param name="configuration">Settings for this call, such as the timeout.</param>
        ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);

        /// <summary>
        /// Sends a POST request.
        /// </summary>
        /// <param name="path">The path relative to the base path.</param>
        /// <param name="options">The parameters and body.</param>
        /// <param name="configuration">Settings for this call, such as the timeout.</param>
        ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);

        /// <summary>
        /// Sends a PUT request.
        /// </summary>
        /// <param name="path">The path relative to the base path.</param>
        /// <param name="options">The parameters and body.</param>
        /// <param name="configuration">Settings for this call, such as the timeout.</param>
        ApiResponse<T> Put<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);
    }
}
