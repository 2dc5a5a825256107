using Landefen.PayoutsApi.Client.Config;
using Landefen.PayoutsApi.Client.Utils;

namespace Landefen.PayoutsApi.Client.Request
{
    /// <summary>
    /// LandefenApiRequest.
    /// </summary>
    public class LandefenApiRequest<T>
    {
        /// <summary>
        /// Gets . HeaderParams of LandefenApiRequest
        /// </summary>
        public ParamMap HeaderParams {get; private set;}

        /// <summary>
        /// Each setter replaces the stored value and returns this request for chaining; a null map
        /// is allowed, and the service then uses an empty one.
        /// </summary>
        public LandefenApiRequest<T> WithHeaderParams(ParamMap HeaderParams)
        {
            this.HeaderParams = HeaderParams;
            return this;
        }

        /// <summary>
        /// Gets . QueryParams of LandefenApiRequest
        /// </summary>
        public ParamMap QueryParams {get; private set;}

        /// <summary>
        /// Query values read by the service include page_size, query_id, from_index, to_index and
        /// id_payee.
        /// </summary>
        public LandefenApiRequest<T> WithQueryParams(ParamMap QueryParams)
        {
            this.QueryParams = QueryParams;
            return this;
        }

        /// <summary>
        /// Gets . FormParams of LandefenApiRequest
        /// </summary>
        public ParamMap FormParams {get; private set;}

        /// <summary>
        /// The list call reads its search filters from this map rather than from QueryParams.
        /// </summary>
        public LandefenApiRequest<T> WithFormParams(ParamMap FormParams)
        {
            this.FormParams = FormParams;
            return this;
        }

        /// <summary>
        /// Gets . PathParams of LandefenApiRequest
        /// </summary>
        public ParamMap PathParams {get; private set;}

        /// <summary>
        /// Path keys are upper case, such as ID_PAYEE and ID_PAYOUT_SETUP, and must match exactly.
        /// </summary>
        public LandefenApiRequest<T> WithPathParams(ParamMap PathParams)
        {
            this.PathParams = PathParams;
            return this;
        }

        /// <summary>
        /// Gets . Body of LandefenApiRequest
        /// </summary>
        public T Body {get; private set;}

        /// <summary>
        /// The body type comes from the operation, and object is used where no body is sent.
        /// </summary>
        public LandefenApiRequest<T> WithBody(T Body)
        {
            this.Body = Body;
            return this;
        }

        /// <summary>
        /// Gets . Configuration of LandefenApiRequest
        /// </summary>
        public LandefenApiConfiguration Configuration {get; private set;}

        /// <summary>
        /// The configuration is passed to the service's configuration step on each call.
        /// </summary>
        public LandefenApiRequest<T> WithConfiguration(LandefenApiConfiguration Configuration)
        {
            this.Configuration = Configuration;
            return this;
        }
    }
}
