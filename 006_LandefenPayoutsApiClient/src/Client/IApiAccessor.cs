namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// Marks a class that calls the payouts API.
    /// </summary>
    public interface IApiAccessor
    {
    }
}
