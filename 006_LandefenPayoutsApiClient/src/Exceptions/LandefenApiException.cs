/*
 * Turns exceptions from the API client into one exception type that carries the HTTP status as
 * text, the error body parsed into an ErrorResponse, and the response headers flattened into a
 * ParamMap. WrapException is the entry point. Only an exception whose runtime type is exactly
 * ApiException gets its status, body and headers copied. Any other exception is wrapped with
 * status "0" and kept as the inner exception.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PayoutsApi.Client.Models;
using Landefen.PayoutsApi.Client.Utils;
using System;
using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Exceptions
{
    public class LandefenApiException : Exception
    {
        private static readonly ILog log = LogManager.GetLogger<LandefenApiException>();

        public ErrorResponse Body { get; private set; }

        public ParamMap HeaderParams { get; private set; }

        public string HttpStatusCode { get; private set; }

        /// <summary>
        /// The integer code is stored as its decimal string, so the default 0 becomes "0".
        /// </summary>
        public LandefenApiException(string message = null, int code = 0, Exception previous = null)
                    : base(message, previous)
        {
            HttpStatusCode = code.ToString() ?? "";
        }

        public static LandefenApiException WrapException(Exception exception = null)
        {
            LandefenApiException result = null;
            // This is an exact type comparison, so a subclass of ApiException takes the else
            // branch and loses its status, body and headers.
            if (exception.GetType() == typeof(Landefen.PayoutsApi.Client.Client.ApiException))
            {
                var apiEx = ((Landefen.PayoutsApi.Client.Client.ApiException)exception);
                result = new LandefenApiException(apiEx.Message, apiEx.ErrorCode, apiEx);
                if (apiEx != null)
                {
                    result.HttpStatusCode = apiEx.ErrorCode.ToString() ?? "";
                    if (apiEx.ErrorContent != null)
                        result.Body = WrapErrorResponse(apiEx.ErrorContent);
                }
                if (apiEx.Headers != null)
                    result.HeaderParams = WrapHeaders(apiEx.Headers);
            }
            else
            {
                result = new LandefenApiException(exception.Message, 0, exception);
            }
                        
            return result;
        }


        /// <summary>
        /// Deserializes the raw error content with Json.NET. On any parse failure it logs the
        /// content and returns null, so Body can be null even when error content was present.
        /// </summary>
        private static ErrorResponse WrapErrorResponse(dynamic Errors)
        {
            ErrorResponse result;

            try
            {
                result = JsonConvert.DeserializeObject<ErrorResponse>(Errors);
            }
            catch (Exception)
            {
                log.Error("Unable to parse ErrorResponse: " + Errors);
                result = null;
            }

            return result;
        }



        /// <summary>
        /// Flattens the multimap so that each value of a header gets its own Add under that
        /// header's key. For example, a header with two values produces two Add calls.
        /// </summary>
        private static ParamMap WrapHeaders(Landefen.PayoutsApi.Client.Client.Multimap<string, string> headerParams)
        {
            ParamMap result = new ParamMap();
            foreach(KeyValuePair<string, IList<string>> header in headerParams)
            {
                foreach(string headerValue in header.Value)
                {
                    result.Add(header.Key, headerValue);
                }
            }
            return result;
        }
    }   
}
