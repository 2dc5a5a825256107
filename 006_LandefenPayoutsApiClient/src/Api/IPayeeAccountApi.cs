namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// The synchronous operations on payee accounts.
    /// </summary>
    public interface IPayeeAccountApiSync : Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
    }

    /// <summary>
    /// The operations on payee accounts.
    /// </summary>
    public interface IPayeeAccountApi : IPayeeAccountApiSync
    {
    }
}
