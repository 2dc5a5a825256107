namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// The synchronous operations on payouts.
    /// </summary>
    public interface IPayoutApiSync : Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
    }

    /// <summary>
    /// The operations on payouts.
    /// </summary>
    public interface IPayoutApi : IPayoutApiSync
    {
    }
}
