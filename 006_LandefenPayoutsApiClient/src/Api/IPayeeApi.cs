namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// The synchronous operations on payees.
    /// </summary>
    public interface IPayeeApiSync : Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
    }

    /// <summary>
    /// The operations on payees.
    /// </summary>
    public interface IPayeeApi : IPayeeApiSync
    {
    }
}
