using System;
using System.Collections.Generic;
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// The exception every wrapper's terminal operation throws: the HTTP status, the parsed error
    /// body and the response headers of the failed call.
    /// </summary>
    public class LandefenApiException : Exception
    {
        private static readonly ILog log = LogManager.GetLogger<LandefenApiException>();

        /// <summary>
        /// The error body parsed as ErrorResponse; null when there was none or it did not parse.
        /// </summary>
        public ErrorResponse Body { get; private set; }

        /// <summary>
        /// The response headers of the failed call; null when no response came back.
        /// </summary>
        public IDictionary<string, string> HeaderParams { get; private set; }

        /// <summary>
        /// Kept as text, so a 404 response is stored as "404"; "0" when no HTTP status is known.
        /// </summary>
        public string HttpStatusCode { get; private set; }

        public LandefenApiException(string message = null, int code = 0, Exception previous = null)
                    : base(message, previous)
        {
            HttpStatusCode = code.ToString();
        }

        /// <summary>
        /// Builds the exception from a failed API call, keeping the ApiException as the inner
        /// exception.
        /// </summary>
        public static LandefenApiException ConstructFromHttpResponse(ApiException exception)
        {
            LandefenApiException result = new LandefenApiException(exception.Message, exception.ErrorCode, exception);
            if (exception.ErrorContent != null)
                result.Body = WrapErrorResponse(exception.ErrorContent);
            result.HeaderParams = exception.Headers;
            return result;
        }

        /// <summary>
        /// A body that does not parse as ErrorResponse is logged and yields null instead of
        /// throwing, so the original failure still reaches the caller.
        /// </summary>
        private static ErrorResponse WrapErrorResponse(string errors)
        {
            try
            {
                return JsonConvert.DeserializeObject<ErrorResponse>(errors);
            }
            catch (Exception)
            {
                log.Error("Unable to parse ErrorResponse: " + errors);
                return null;
            }
        }
    }
}
