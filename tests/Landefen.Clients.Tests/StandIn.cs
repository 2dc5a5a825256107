using LandefenApiStandIn;

namespace Landefen.Clients.Tests
{
    /// <summary>
    /// The stand-in server, started once per test run in this process on a free 127.0.0.1 port.
    /// </summary>
    public static class StandIn
    {
        public const string ApiKey = "test-api-key";

        /// <summary>The root address, for example http://127.0.0.1:41234.</summary>
        public static readonly string Address = StandInServer.Start("--StandIn:ApiKey=" + ApiKey);
    }
}
