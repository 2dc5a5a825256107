using System;
using System.Collections.Generic;
using RestSharp;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Decides from a response whether an API call failed: returns the exception to throw, or
    /// null to let the response through.
    /// </summary>
    /// <param name="methodName">Name of the operation that was called.</param>
    /// <param name="response">The raw response.</param>
    /// <param name="headers">The response headers.</param>
    /// <returns>The exception to throw, or null.</returns>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response, IDictionary<string, string> headers);
}
