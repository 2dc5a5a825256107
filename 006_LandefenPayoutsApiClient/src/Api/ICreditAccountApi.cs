namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// The synchronous operations on credit accounts.
    /// </summary>
    public interface ICreditAccountApiSync : Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
    }

    /// <summary>
    /// The operations on credit accounts.
    /// </summary>
    public interface ICreditAccountApi : ICreditAccountApiSync
    {
    }
}
