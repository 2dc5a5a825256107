using System;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Builds the exception for a failed call, or returns null when the response is accepted.
    /// </summary>
    /// <param name="methodName">The name of the API operation.</param>
    /// <param name="response">The response of the call.</param>
    public delegate Exception ExceptionFactory(string methodName, IApiResponse response);
}
