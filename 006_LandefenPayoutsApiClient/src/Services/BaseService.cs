/*
 * Shared plumbing for the service classes: it builds a generated-client Configuration from a
 * LandefenApiConfiguration, pulls single or multi-valued entries out of ParamMaps, and turns a raw
 * ApiResponse into a LandefenApiResponse. A service method calls populateConfiguration first to
 * build its API object, reads its arguments with the two getters, then hands the call result to
 * wrapResponse, which flattens headers through wrapHeaderParams. No per-call state is kept; only
 * the static logger is shared.
 */
using Common.Logging;

using Landefen.PayoutsApi.Client.Response;
using Landefen.PayoutsApi.Client.Config;
using Landefen.PayoutsApi.Client.Utils;

using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Services
{
    using Client = Landefen.PayoutsApi.Client;

    public class BaseService
    {
        private static readonly ILog log = LogManager.GetLogger<BaseService>();
        protected Client.Client.Configuration populateConfiguration(LandefenApiConfiguration apiConf)
        {

            string basePath = null;

            // Default of 60 000 ms (60 s), kept when apiConf is null or has no
            // timeout_in_milliseconds entry.
            int timeout = 60 * 1000;

            if (apiConf != null)
            {

                if (apiConf.ContainsKey("base_path"))
                {
                    basePath = apiConf["base_path"];
                }

                if(apiConf.ContainsKey("timeout_in_milliseconds")){
                    // Throws on a non-numeric value; service callers rethrow it through
                    // LandefenApiException.WrapException.
                    timeout = int.Parse(apiConf["timeout_in_milliseconds"]);
                    log.Debug("Timeout value==> " + timeout.ToString());
                }
                else{
                    // A missing timeout only logs this warning and keeps the default; a null
                    // apiConf logs nothing.
                    log.Warn("timeout_in_milliseconds was not configured please configure it properly");
                }

            }


            // Created before the credentials because AddApiKey works on this instance; with a null
            // apiConf the result has a null BasePath, the default timeout and no API keys.
            Client.Client.Configuration configuration = new Client.Client.Configuration()
             {
                 BasePath = basePath,
                 Timeout = timeout
             };

            if (apiConf != null)
            {

                if (apiConf.ContainsKey("secret"))
                {
                    configuration.AddApiKey("secret", apiConf["secret"]);
                }

                if (apiConf.ContainsKey("api_key"))
                {
                    configuration.AddApiKey("api_key", apiConf["api_key"]);
                }

                if (apiConf.ContainsKey("auth_scheme"))
                {
                    configuration.AddApiKey("auth_scheme", apiConf["auth_scheme"]);
                }
            }


            return configuration;
        }

        /// <summary>
        /// Adds values one at a time, so a header with several values keeps all of them, in their
        /// original order.
        /// </summary>
        private ParamMap wrapHeaderParams(Client.Client.Multimap<string, string> headerParams){
            ParamMap returnValue = new ParamMap();
            foreach (KeyValuePair<string, IList<string>> entry in headerParams)
            {
               foreach(string value in entry.Value){
                 returnValue.Add(entry.Key, value);
               }

            }
            return returnValue;
        }

        protected string getStringFromParamMap(ParamMap map, string key)
        {
            string returnValue = null;

            // ParamMap's indexer returns, and stores, an empty list for a missing key, so an
            // absent key falls through to the Count check and yields null.
            if (map != null && map[key] != null)
            {

                List<string> values = map[key];
                // With several values the last one wins: values added as "a" then "b" give "b".
                if (values.Count > 0)
                    returnValue = values[values.Count - 1];
            }

            return returnValue;
        }

        protected List<string> getListFromParamMap(ParamMap map, string key)
        {

            List<string> returnValue = null;

            // Returns the stored list itself, not a copy, or null when the key has no values.
            if (map != null && map[key] != null && map[key].Count > 0)
            {
                returnValue = map[key];
            }

            return returnValue;
        }


        /// <summary>
        /// A null Data leaves default(T), null Headers leave the header map null, and a status code
        /// that is not positive leaves the status string null.
        /// </summary>
        protected LandefenApiResponse<T> wrapResponse<T>(Client.Client.ApiResponse<T> apiResponse)
        {
            T dataObj;
            ParamMap headerParams = null;
            string httpStatusCode = null;
            dataObj = default(T);

            if (apiResponse.Data != null)
            {
               dataObj = apiResponse.Data;
            }

            if (apiResponse.Headers != null)
            {
                headerParams = wrapHeaderParams(apiResponse.Headers);
            }

            if (apiResponse.StatusCode > 0)
            {
                httpStatusCode = apiResponse.StatusCode.ToString() ?? "";
            }


            return new LandefenApiResponse<T>().WithBody(dataObj).WithHeaderParams(headerParams).WithHttpStatusCode(httpStatusCode);

        }


    }
}
