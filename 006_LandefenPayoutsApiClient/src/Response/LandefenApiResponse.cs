using System.Net;
using Landefen.PayoutsApi.Client.Utils;

namespace Landefen.PayoutsApi.Client.Response
{
    /// <summary>
    /// LandefenApiResponse.
    /// </summary>
    public class LandefenApiResponse<T>
    {
        /// <summary>
        /// Gets . HeaderParams of LandefenApiResponse
        /// </summary>
        public ParamMap HeaderParams {get; private set;}

        /// <summary>
        /// The setter returns this instance so that the headers, body and status can be set in one
        /// chained expression.
        /// </summary>
        public LandefenApiResponse<T> WithHeaderParams(ParamMap HeaderParams)
        {
            this.HeaderParams = HeaderParams;
            return this;
        }

        /// <summary>
        /// Gets . Body of LandefenApiResponse
        /// </summary>
        public T Body {get; private set;}

        /// <summary>
        /// The body is stored as given with no copy or check, and may be null or default.
        /// </summary>
        public LandefenApiResponse<T> WithBody(T Body)
        {
            this.Body = Body;
            return this;
        }

        /// <summary>
        /// Gets . HttpStatusCode of LandefenApiResponse
        /// </summary>
        public string HttpStatusCode {get; private set;}

        /// <summary>
        /// The status is kept as a string, not as an HttpStatusCode enum value.
        /// </summary>
        public LandefenApiResponse<T> WithHttpStatusCode(string HttpStatusCode)
        {
            this.HttpStatusCode = HttpStatusCode;
            return this;
        }
    }
}
