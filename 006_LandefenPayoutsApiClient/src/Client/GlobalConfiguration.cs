namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// The process-wide settings that every API class merges its own settings over.
    /// </summary>
    public class GlobalConfiguration : Configuration
    {
        /// <summary>
        /// Gets the process-wide settings.
        /// </summary>
        public static IReadableConfiguration Instance { get; } = new GlobalConfiguration();
    }
}
