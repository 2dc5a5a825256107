using Newtonsoft.Json;
using RestSharp;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Sends the API classes' requests over RestSharp to the base path it was built with.
    /// </summary>
    public class ApiClient : ISynchronousClient
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<ApiClient>();

        private readonly string _baseUrl;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class.
        /// </summary>
        /// <param name="basePath">The base path, for example http://127.0.0.1:5080/payouts/v1.</param>
        public ApiClient(string basePath)
        {
            _baseUrl = basePath;
        }

        /// <inheritdoc />
        public ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return Exec<T>(Method.GET, path, options, configuration);
        }

        /// <inheritdoc />
        public ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return Exec<T>(Method.POST, path, options, configuration);
        }

        /// <inheritdoc />
        public ApiResponse<T> Put<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return Exec<T>(Method.PUT, path, options, configuration);
        }

        /// <summary>
        /// Builds the request from options, sends it and reads the answer. The body is read as T
        /// only for a 2xx status; the raw text and the headers are always kept.
        /// </summary>
        private ApiResponse<T> Exec<T>(Method method, string path, RequestOptions options, IReadableConfiguration configuration)
        {
            var client = new RestClient(_baseUrl);
            if (configuration != null) client.Timeout = configuration.Timeout;

            var request = new RestRequest(path, method);
            foreach (var pathParam in options.PathParameters)
                request.AddParameter(pathParam.Key, pathParam.Value, ParameterType.UrlSegment);
            foreach (var queryParam in options.QueryParameters)
                foreach (var value in queryParam.Value)
                    request.AddQueryParameter(queryParam.Key, value);
            foreach (var headerParam in options.HeaderParameters)
                foreach (var value in headerParam.Value)
                    request.AddHeader(headerParam.Key, value);
            foreach (var formParam in options.FormParameters)
                foreach (var value in formParam.Value)
                    request.AddParameter(formParam.Key, value, ParameterType.GetOrPost);
            if (options.Data != null)
                request.AddParameter("application/json", JsonConvert.SerializeObject(options.Data), ParameterType.RequestBody);

            log.Debug(method + " " + _baseUrl + path);
            IRestResponse response = client.Execute(request);

            var headers = new Multimap<string, string>();
            foreach (var header in response.Headers)
                headers.Add(header.Name, header.Value?.ToString());

            var result = new ApiResponse<T>
            {
                StatusCode = (int)response.StatusCode,
                Headers = headers,
                RawContent = response.Content,
                ErrorText = response.ErrorMessage
            };
            if (result.StatusCode >= 200 && result.StatusCode < 300 && !string.IsNullOrEmpty(response.Content))
                result.Data = JsonConvert.DeserializeObject<T>(response.Content);
            return result;
        }
    }
}
